/*
 * Fills the OCLC form's holdings grids, loads the focused WorldCat search result into the
 * citation, fixed-field and MARC views, and fetches supplier profiles in the background for the
 * holdings tooltips. ProcessHoldings may sort the holdings, filters and groups them, and fills two
 * tables of dataSetHoldings: a default grid with up to eight holdings per row and a local grid
 * with one row per holding. It then passes suggested lenders through ProcessSuggestedLenders,
 * which may query again before calling AddLender. Supplier profile lookups are tracked per symbol
 * in _requestedSymbols and cached in _supplierProfiles, and their results are posted back to the
 * UI thread. Each result is shown only if the active tooltip still belongs to that holding. A
 * focus change in the search results grid drives LoadRecord, and a double-click on a row opens the
 * record detail tab.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.DomainLogic.Utility;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc;
using RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.PoliciesDirectory;
using RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory;
using RalbeTec.Oclc;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Strings = RalbeTec.ILLiad.Client.Properties.Resources;
using RalbeTec.Oclc.WorldCatSearching;
using log4net;
using LuaInterface;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {
        /// <summary>
        /// Starts at most one background supplier profile lookup per holding symbol and, when it
        /// finishes, refreshes the holdings tooltip if that tooltip still shows the same holding.
        /// It must be called on the UI thread, because the scheduler captured below is used both to
        /// update the tooltip and to clean up the per-symbol token source.
        /// </summary>
        private void RetrievePoliciesDirectoryInformation(RalbeTec.Oclc.WorldCatSearching.Holding holding)
        {
            if (holding == null)
                return;

            // A profile already cached for this symbol needs no new request, so hovering the same
            // holding again costs no network call.
            if (_supplierProfiles.ContainsKey(holding.Symbol))
                return;

            try
            {
                // The _requestedSymbols check comes after this call, and the Add below depends on
                // it. While a lookup is still registered for the symbol, no second request starts.
                CancelAndDisposeSupplierProfileLookups(holding.Symbol);
                if (_requestedSymbols.ContainsKey(holding.Symbol))
                    return;

                log.DebugFormat("New Supplier Profile request for {0}.", holding.Symbol);
                // TaskScheduler.FromCurrentSynchronizationContext throws when the calling thread
                // has no synchronization context. This is why the method has to start on the
                // form's thread.
                TaskScheduler uiThreadScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                CancellationTokenSource tokenSource = new CancellationTokenSource();
                CancellationToken token = tokenSource.Token;
                // The token source is registered under the symbol before the task starts, so later
                // calls see the lookup as in flight until CleanupTokenSource runs in the finally
                // block.
                _requestedSymbols.Add(holding.Symbol, tokenSource);

                string oclcWsKey = customization.ReadString("OCLCWebServiceV2APIKey", string.Empty);

                // The worker checks the token before and after creating the request, so a lookup
                // cancelled before the call is made returns without running the continuation.
                Task.Factory.StartNew((a) =>
                {
                    try
                    {
                        if (token.IsCancellationRequested)
                            return;

                        SupplierProfileAsync supplierProfileAction = new SupplierProfileAsync(holding.Symbol, oclcWsKey);
                        Task<SupplierProfile> getSupplierProfileTask = _webPlatformClient.ExecuteActionAsTask<SupplierProfile>(supplierProfileAction);

                        if (token.IsCancellationRequested) return;

                        // The continuation runs on the UI scheduler, so it may touch
                        // holdingsToolTipController. Wait() keeps this worker blocked until the UI
                        // work is done, and any exception it throws reaches the catch below.
                        getSupplierProfileTask.ContinueWith(
                            (toolTipTask) =>
                            {
                                #region Handle Error
                                if (toolTipTask.IsFaulted)
                                {
                                    // Getting the supplier profile failed. The tooltip may have moved on
                                    // to another holding in the meantime, so only show the error when the
                                    // active tooltip still belongs to this holding.
                                    DevExpress.Utils.ToolTipControlInfo currentCtrlInfo = holdingsToolTipController.ActiveObjectInfo;

                                    if (currentCtrlInfo != null)
                                    {
                                        // A holding's tooltip is identified by its built title, so
                                        // comparing titles tells whether the user is still
                                        // hovering this holding. If not, the error is only logged.
                                        string title = BuildHoldingTitle(holding);

                                        if (title.Equals(currentCtrlInfo.Title))
                                        {
                                            DevExpress.Utils.SuperToolTipSetupArgs superTipArgs = BuildSupertipArgs(title, string.Format("Error retrieving info for {0}", holding.Symbol));
                                            DevExpress.Utils.SuperToolTip superTip = BuildSupertip(superTipArgs);
                                            DevExpress.Utils.ToolTipControllerShowEventArgs showArgs = holdingsToolTipController.CreateShowArgs();
                                            showArgs.Title = title;
                                            showArgs.SuperTip = superTip;
                                            showArgs.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
                                            holdingsToolTipController.ShowHint(showArgs);
                                            return;
                                        }
                                        else
                                        {
                                            log.DebugFormat("Current tooltip is for {0}. Retrieved holding is for {1}. Not modifying.", currentCtrlInfo.Title, title);
                                        }
                                    }

                                    #endregion
                                }
                                else
                                {
                                    #region Success
                                    // Successfully retrieved a record. 
                                    SupplierProfile profile = toolTipTask.Result;
                                    // The profile is cached before the cancellation and disposal
                                    // checks. A finished lookup therefore still fills the cache
                                    // even when its tooltip is no longer shown.
                                    if (_supplierProfiles != null)
                                        _supplierProfiles.TryAdd(holding.Symbol, profile);

                                    if (token.IsCancellationRequested)
                                        return;

                                    if (toolTipTask.IsCanceled)
                                        return;

                                    // A form that is closing must not have its tooltip controller
                                    // used from the continuation, so the result is dropped with
                                    // only a log entry.
                                    if (this.IsDisposed || this.Disposing)
                                    {
                                        log.Error("Unable to process supplier profile due to disposing form.");
                                        return;
                                    }

                                    DevExpress.Utils.ToolTipControlInfo ctrlInfo = holdingsToolTipController.ActiveObjectInfo;
                                    if (ctrlInfo != null)
                                    {
                                        log.DebugFormat("Current tooltip for {0}", ctrlInfo.Title);
                                        // The tooltip is rebuilt for this holding and shown only
                                        // when its title matches the active tooltip, which keeps a
                                        // late result from replacing another holding's hint.
                                        DevExpress.Utils.ToolTipControlInfo tip = BuildHoldingsToolTip(holding);
                                        if (tip.Title.Equals(ctrlInfo.Title))
                                        {
                                            DevExpress.Utils.ToolTipControllerShowEventArgs showArgs = holdingsToolTipController.CreateShowArgs();
                                            showArgs.Title = tip.Title;
                                            showArgs.SuperTip = tip.SuperTip;
                                            showArgs.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
                                            holdingsToolTipController.ShowHint(showArgs);
                                        }
                                        else
                                        {
                                            log.DebugFormat("Current tooltip is for {0}. Retrieved holding is for {1}. Not modifying.", ctrlInfo.Title, tip.Title);
                                        }
                                    }

                                    #endregion
                                }
                            },
                        CancellationToken.None,
                        TaskContinuationOptions.None,
                        uiThreadScheduler).Wait();
                    }
                    catch (Exception ex)
                    {
                        // Nothing is logged once the lookup has been cancelled. Cancellation and
                        // disposal exceptions found anywhere in the exception chain are also left
                        // unlogged, since they come from closing or superseded lookups. Every
                        // exception is still rethrown, so the task ends faulted.
                        if (!token.IsCancellationRequested)
                        {
                            if (ExceptionUtility.FindRecursiveException(typeof(OperationCanceledException), ex) != null)
                            {
                                // Recursive cancellation exception.
                            }
                            else if (ExceptionUtility.FindRecursiveException(typeof(ObjectDisposedException), ex) != null)
                            {
                                // Recursive disposed exception.
                            }
                            else
                            {
                                log.ErrorFormat("An error occurred while retrieving a supplier profile. {0}", ex.Message);
                                if (log.IsDebugEnabled)
                                    log.Error(ex);
                            }
                        }

                        throw;
                    }
                    finally
                    {
                        try
                        {
                            // Cleanup is posted to the UI scheduler, so this symbol's entry in
                            // _requestedSymbols is removed on the same thread that added it.
                            // Waiting keeps the worker alive until that removal has run.
                            Task cleanupTask = Task.Factory.StartNew(
                                () =>
                                {
                                    try
                                    {
                                        CleanupTokenSource(holding.Symbol, tokenSource);
                                    }
                                    catch (Exception ex)
                                    {
                                        log.ErrorFormat("Error removing cancellation token source. {0}", ex.Message);
                                        if (log.IsDebugEnabled)
                                            log.Error(ex);
                                    }
                                },
                                CancellationToken.None,
                                TaskCreationOptions.None,
                                uiThreadScheduler
                            );

                            cleanupTask.Wait();
                        }
                        catch (Exception ex)
                        {
                            log.ErrorFormat("Error cleaning token source for {0}", holding.Symbol);
                            if (log.IsDebugEnabled)
                                log.Error(ex);
                        }
                    }
                },
                token, TaskCreationOptions.AttachedToParent
                );
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error retrieving policy directory information for {0}", holding.Symbol);
                if (log.IsDebugEnabled)
                    log.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds both holdings grids from a search response. It also records the order in which
        /// groups are first seen in holdingsGroupSort and sets the status text to the number of
        /// holdings shown. When showLocalHoldings is true, the local tab is selected and suggested
        /// lenders are processed only if lender-specific holdings are checked and some lenders were
        /// suggested. Otherwise the default tab is selected and suggested lenders are always
        /// processed.
        /// </summary>
        private void ProcessHoldings(HoldingsRequest holdingsRequested, Holdings holdings, bool showLocalHoldings)
        {
            tabControlOclc.SelectedTabPage = tabPageHoldings;
            ClearHoldings();
            SetHoldingStatus("Processing holdings...");

            if (holdingsRequested.HoldingsRequested == HoldingsRequested.State)
            {
                // For state requests, the home state is added to holdingsGroupSort before any
                // group found in the loop, so its group gets an earlier index than the others.
                holdingsGroupSort.Add(customization.ReadString("OCLCILLState", string.Empty));
            }

            string groupName = string.Empty;
            int holdingCount = 0;
            int columnCount = 1;
            DataRow dataRow = null;
            DataRow dataRowLocal = null;
            List<string> supplierSymbols = new List<string>();
            List<string> nonSupplierSymbols = new List<string>();

            // The user's sort preference applies only to the Closest300, Closest500, Closest1000
            // and All requests, and only when it is "Symbol" or "Description", compared
            // case-insensitively. In every other case the holdings keep the order of the response.
            if (holdingsRequested.HoldingsRequested == HoldingsRequested.Closest300 ||
                holdingsRequested.HoldingsRequested == HoldingsRequested.Closest500 ||
                holdingsRequested.HoldingsRequested == HoldingsRequested.Closest1000 ||
                holdingsRequested.HoldingsRequested == HoldingsRequested.All)
            {
                log.DebugFormat("Holdings Sort Order preference: {0}", RalbeTec.ILLiad.Client.Properties.Settings.Default.OclcHoldingsSortPreference);

                if (RalbeTec.ILLiad.Client.Properties.Settings.Default.OclcHoldingsSortPreference.Equals("Symbol", StringComparison.OrdinalIgnoreCase) ||
                    RalbeTec.ILLiad.Client.Properties.Settings.Default.OclcHoldingsSortPreference.Equals("Description", StringComparison.OrdinalIgnoreCase))
                {
                    HoldingsComparer holdingsComparer = new HoldingsComparer();
                    holdingsComparer.HomeState = customization.ReadString("OCLCILLState", string.Empty);

                    log.DebugFormat("Holdings for {0} will be sorted by user preference ({1})", holdingsRequested.HoldingsRequested, RalbeTec.ILLiad.Client.Properties.Settings.Default.OclcHoldingsSortPreference);
                    if (RalbeTec.ILLiad.Client.Properties.Settings.Default.OclcHoldingsSortPreference.Equals("Symbol", StringComparison.OrdinalIgnoreCase))
                    {
                        holdingsComparer.ComparisonMethod = HoldingsComparer.ComparisonType.Symbol;
                    }
                    else
                    {
                        holdingsComparer.ComparisonMethod = HoldingsComparer.ComparisonType.Description;
                    }

                    // A sort failure is logged, and the holdings are still processed in whatever
                    // order the collection then has.
                    try
                    {
                        holdings.Sort(holdingsComparer);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error sorting holdings by {0}. {1}", holdingsComparer.ComparisonMethod, ex.Message);
                        if (log.IsDebugEnabled)
                            log.Error(ex);
                    }
                }
            }
            else
            {
                log.DebugFormat("HoldingsRequested ({0}) will not use custom sorting preference.", holdingsRequested.HoldingsRequested);
            }

            foreach (RalbeTec.Oclc.WorldCatSearching.Holding holding in holdings)
            {
                if (!previousRequestsSymbols.Contains(holding.Symbol))//Filter out suggested holdings we already received OCOln info for. 
                {
                    string holdingGroup = string.Empty;
                    // State requests group by the holding's own Group, and "Unknown" is used when
                    // it is empty. Every other request groups by location.
                    if (holdingsRequested.HoldingsRequested == HoldingsRequested.State)
                    {
                        if (!string.IsNullOrEmpty(holding.Group))
                        {
                            holdingGroup = holding.Group;
                        }
                        else
                        {
                            holdingGroup = "Unknown";
                        }
                    }
                    else
                    {
                        // For Closest1000, a holding is skipped when its StateProvince is
                        // non-empty and differs from the configured home state, ignoring case.
                        // Skipped holdings are not counted, grouped or added to either table.
                        if (holdingsRequested.HoldingsRequested == HoldingsRequested.Closest1000)
                        {
                            if (!(string.IsNullOrEmpty(holding.StateProvince) ||
                                holding.StateProvince.Equals(customization.ReadString("OCLCILLState", string.Empty), StringComparison.OrdinalIgnoreCase)))
                            {
                                continue;
                            }
                        }

                        // The group is built from location. For example, StateProvince "OH" with
                        // CountryRegion "US" gives "OH [US]", "OH" alone gives "OH", and with no
                        // state the CountryRegion is used as is.
                        if (!(string.IsNullOrEmpty(holding.CountryRegion) || string.IsNullOrEmpty(holding.StateProvince)))
                        {
                            holdingGroup = string.Format("{0} [{1}]", holding.StateProvince, holding.CountryRegion);
                        }
                        else if (!string.IsNullOrEmpty(holding.StateProvince))
                        {
                            holdingGroup = holding.StateProvince;
                        }
                        else
                        {
                            holdingGroup = holding.CountryRegion;
                        }
                    }

                    if (holdingsGroupSort.IndexOf(holdingGroup) == -1)
                    {
                        // New group type. Remember it so we can sort by worldcat location later.
                        holdingsGroupSort.Add(holdingGroup);
                    }

                    // A new default row starts when the group changes or when columnCount has
                    // wrapped back to 1. For example, ten holdings in one group fill columns 1 to
                    // 8 of the first row, and holdings nine and ten go into columns 1 and 2 of a
                    // second row. On the first holding, dataRow is still null, so nothing is added
                    // yet.
                    if (!groupName.Equals(holdingGroup) || columnCount == 1)
                    {
                        //If (groupName changes or current data row has 8 holdings) and current data row is not null, add the data row to the table
                        if (dataRow != null)
                        {
                            dataTableHoldingsDefault.Rows.Add(dataRow);
                        }

                        //Add a new data row to a table
                        dataRow = dataTableHoldingsDefault.NewRow();
                        groupName = holdingGroup;
                        columnCount = 1;
                    }

                    // Column 0 of each default row holds the group name, and columns 1 to 8 hold
                    // the Holding objects themselves.
                    dataRow[0] = groupName;
                    dataRow[columnCount] = holding;
                    holdingCount++;

                    // After column 8 is filled, the counter goes back to 1, which forces the next
                    // holding into a new row even within the same group.
                    if (columnCount == 8)
                    {
                        columnCount = 1;
                    }
                    else
                    {
                        columnCount++;
                    }


                    //Add a new data row to a table
                    dataRowLocal = dataTableHoldingsLocal.NewRow();
                    dataRowLocal[0] = groupName;
                    dataRowLocal[1] = holding;
                    dataRowLocal[2] = holding.LocalHoldings;
                    dataTableHoldingsLocal.Rows.Add(dataRowLocal);

                    // Each shown holding is sorted into the supplier or non-supplier list, and
                    // only the two counts are logged.
                    if (holding.IsSupplier)
                        supplierSymbols.Add(holding.Symbol);
                    else
                        nonSupplierSymbols.Add(holding.Symbol);
                }
            }

            log.DebugFormat("Suppliers: {0}. Non-Suppliers: {1}", supplierSymbols.Count, nonSupplierSymbols.Count);

            // The last default row is still pending after the loop, because rows are only added
            // when the next one starts.
            if (dataRow != null)
            {
                dataTableHoldingsDefault.Rows.Add(dataRow);
            }

            // Both grids bind to the same dataset, using the "Default" and "Local" tables. Setting
            // SortIndex 0 on the group column sorts the default grid by group.
            gridControlHoldingsDefault.DataSource = dataSetHoldings;
            gridControlHoldingsDefault.DataMember = "Default";
            gridControlHoldingsLocal.DataSource = dataSetHoldings;
            gridControlHoldingsLocal.DataMember = "Local";
            gridHoldingsDefaultGroup.SortIndex = 0;

            if (showLocalHoldings)
            {
                tabControlHoldings.SelectedTabPage = tabPageHoldingsLocal;
                if (barCheckHoldingsSpecificLendingString.Checked && holdings.SuggestedLenders.Count > 0)
                {
                    ProcessSuggestedLenders(holdingsRequested, holdings);
                }
            }
            else
            {
                tabControlHoldings.SelectedTabPage = tabPageHoldingsDefault;
                ProcessSuggestedLenders(holdingsRequested, holdings);
            }
            // Shows the count of holdings added, in singular or plural. For example, 1 gives "1
            // holding" and 3 gives "3 holdings".
            SetHoldingStatus(string.Format("{0} holding{1}", holdingCount,
                (holdingCount == 1 ? string.Empty : "s")));
        }

        /// <summary>
        /// Processes the suggested lenders and adds those symbols to the current display. 
        /// </summary>
        /// <param name="holdingsRequested">holdings request configuration</param>
        /// <param name="holdings">current holdings</param>
        private void ProcessSuggestedLenders(HoldingsRequest holdingsRequested, Holdings holdings)
        {
            // Only state requests produce lenders here. Every other request type returns without
            // adding any.
            if (holdingsRequested.HoldingsRequested != HoldingsRequested.State)
                return;

            List <String> updatedSuggestedLenders = new List<string>(holdings.SuggestedLenders);

            // If any suggested lender is a symbol already in previousRequestsSymbols, the
            // suggestions are thrown away. They are fetched again through CustomHoldings, limited
            // to the suppliers in this response that are not in that set.
            if (previousRequestsSymbols != null)
            {
                bool newInformation = false;
                foreach (string symbol in updatedSuggestedLenders)
                {
                    if (previousRequestsSymbols.Contains(symbol))
                    {
                        newInformation = true;
                        break;
                    }
                }

                if (newInformation)
                {
                    // The list is cleared before the new query. If CustomHoldings throws or
                    // returns null, no suggested lenders are added at all.
                    updatedSuggestedLenders.Clear();

                    List<string> supplierSymbols = new List<string>();

                    foreach(RalbeTec.Oclc.WorldCatSearching.Holding h in holdings)
                    {
                        if (h.IsSupplier && !previousRequestsSymbols.Contains(h.Symbol))
                        {
                            supplierSymbols.Add(h.Symbol);
                        }
                    }

                    CustomHoldingsResult customResult = null;
                    try
                    {

                        // The query uses the same specifier as the original request, and its
                        // SuggestedLenders replace the original list.
                        customResult = resourceSharingService.CustomHoldings(holdingsRequested.Specifier, supplierSymbols.ToArray());
                    }
                    catch(Exception ex)
                    {
                        log.Error("Error requesting filtered holdings");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }

                    if (customResult != null)
                    {
                        updatedSuggestedLenders.AddRange(customResult.SuggestedLenders);
                    }

                }
            }

            // Each remaining symbol goes to AddLender in the order the service returned it.
            foreach (string symbol in updatedSuggestedLenders)
            {
                AddLender(symbol);
            }
        }

        private void gridViewSearchResults_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates, so only a double-click on a
            // data row changes the tab. Clicks on headers or empty space are ignored. The record
            // itself was already loaded when the row took focus.
            GridHitInfo info = gridViewSearchResults.CalcHitInfo(gridControlSearchResults.PointToClient(Control.MousePosition));

            if (info.HitTest == GridHitTest.Row)
            {
                tabControlOclc.SelectedTabPage = tabPageRecordDetail;
            }
        }

        private void gridViewSearchResults_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // When the focused handle has no data row, or the row's record cell does not hold a
            // Record, LoadRecord gets null and the detail views are cleared.
            DataRow dataRow = gridViewSearchResults.GetDataRow(e.FocusedRowHandle);

            if (dataRow != null)
                LoadRecord(dataRow[dataColumnSearchResultsRecordData] as RalbeTec.Oclc.WorldCatSearching.Record);
            else
                LoadRecord(null);
        }

        /// <summary>
        /// Sets currentRecord and refreshes the citation, fixed fields and MARC table from it. A
        /// null record clears these views and disables the copy and default holdings buttons.
        /// </summary>
        private void LoadRecord(RalbeTec.Oclc.WorldCatSearching.Record record)
        {
            currentRecord = record;

            if (currentRecord == null)
            {
                webBrowserResultCitation.DocumentText = string.Empty;
                LoadFixedFieldDisplay(null);
                dataTableMarcRecord.Clear();
                barButtonCopyInfo.Enabled = false;
                barButtonDefaultHoldingsMenu.Enabled = false;
                barButtonHoldingsDefault.Enabled = false;
                return;
            }

            // A WorldCatCitation.html file in the application's startup folder overrides the
            // built-in citation template.
            if (File.Exists(Path.Combine(Application.StartupPath, "WorldCatCitation.html")))
            {
                templateProcessorWorldCatCitation.LoadTemplate(Path.Combine(Application.StartupPath, "WorldCatCitation.html"));
            }
            else
            {
                templateProcessorWorldCatCitation.Text = Templates.WorldCatCitation;
            }

            // The browser is reset to a blank document before the processed template text is
            // assigned as its content.
            webBrowserResultCitation.Navigate("about:blank");
            // Mono's WebBrowser has no engine and so no document to open.
            webBrowserResultCitation.Document?.OpenNew(true);
            webBrowserResultCitation.DocumentText = templateProcessorWorldCatCitation.ProcessedText;


            LoadFixedFieldDisplay(record);


            // The MARC table is cleared and refilled, control fields first and then data fields.
            // Rows therefore follow the record's own order within each kind.
            dataTableMarcRecord.Clear();
            DataRow dataRow;
            foreach (RalbeTec.Marc21.ControlField controlField in record.RecordData.ControlFields)
            {
                dataRow = dataTableMarcRecord.NewRow();
                // Control fields have no indicators, so the middle column is left empty and the
                // value goes straight into the third column.
                dataRow[0] = controlField.Tag;
                dataRow[1] = string.Empty;
                dataRow[2] = controlField.Value;
                dataTableMarcRecord.Rows.Add(dataRow);
            }
            foreach (RalbeTec.Marc21.DataField dataField in record.RecordData.DataFields)
            {
                dataRow = dataTableMarcRecord.NewRow();
                dataRow[0] = dataField.Tag;
                // The two indicators are joined without a separator. For example, indicators '1'
                // and '0' give "10".
                dataRow[1] = string.Format("{0}{1}", dataField.Indicator1, dataField.Indicator2);
                StringBuilder subFields = new StringBuilder();
                foreach (RalbeTec.Marc21.SubField subField in dataField.SubFields)
                {
                    // Each subfield is written as a space, the ‡ delimiter, its code, a space and
                    // its value. For example, subfields a "Title" and b "Sub" give " ‡a Title ‡b
                    // Sub", with a leading space.
                    subFields.AppendFormat(" ‡{0} {1}", subField.Code, subField.Value);
                }
                dataRow[2] = subFields.ToString();
                dataTableMarcRecord.Rows.Add(dataRow);
            }

            this.barButtonDefaultHoldingsMenu.Enabled = true;
            this.barButtonHoldingsDefault.Enabled = true;
            // The custom holdings submenu is enabled only when it has at least one item link.
            this.barSubItemHoldingsCustom.Enabled = (this.barSubItemHoldingsCustom.ItemLinks.Count > 0);
            this.barSubItemHoldingsProfileGroup.Enabled = true;
            this.barButtonCopyInfo.Enabled = true;
        }

        /// <summary>
        /// Puts the caption and value texts, with their tooltips, on a label pair and makes both
        /// visible.
        /// </summary>
        private void DisplayFixedField(LabelControl labelControl, LabelControl valueControl, string caption, string captionToolTip, string value, string valueToolTip)
        {
            labelControl.Text = caption;
            labelControl.ToolTip = captionToolTip;
            labelControl.Visible = true;

            valueControl.Text = value;
            valueControl.ToolTip = valueToolTip;
            valueControl.Visible = true;
        }

        private void HideFixedField(LabelControl labelControl, LabelControl valueControl)
        {
            labelControl.Visible = false;
            valueControl.Visible = false;
        }

        /// <summary>
        /// Aligns both labels vertically with the level 1 or level 2 reference label. Any other
        /// level leaves them where they are.
        /// </summary>
        private void MoveFixedField(LabelControl labelControl, LabelControl valueControl, int level)
        {
            switch (level)
            {
                case 1:
                    labelControl.Top = labelFixedLevel1.Top;
                    valueControl.Top = labelFixedLevel1.Top;
                    break;
                case 2:
                    labelControl.Top = labelFixedLevel2.Top;
                    valueControl.Top = labelFixedLevel2.Top;
                    break;
            }
        }

        /// <summary>
        /// Owned holdings are shown in bold red. Otherwise the color is reset to Color.Empty so the
        /// appearance default applies, and the font goes back to regular. A new Font is built from
        /// the current font each time, so only the style changes.
        /// </summary>
        private void SetFixedHoldingsDisplay(string text, bool owned)
        {
            labelFixedHoldings.Text = text;
            if (owned)
            {
                labelFixedHoldings.Appearance.ForeColor = Color.Red;
                labelFixedHoldings.Appearance.Font = new Font(labelFixedHoldings.Appearance.Font, FontStyle.Bold);
            }
            else
            {
                labelFixedHoldings.Appearance.ForeColor = Color.Empty;
                labelFixedHoldings.Appearance.Font = new Font(labelFixedHoldings.Appearance.Font, FontStyle.Regular);
            }
        }
    }
}
