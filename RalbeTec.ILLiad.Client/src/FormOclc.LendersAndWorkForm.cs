/*
 * Supports the OCLC form's holdings, lender-selection and work-form steps for a borrowing request.
 * The holdings menu buttons build a HoldingsRequest and pass it to SearchHoldings, which either
 * replays a cached result or starts an asynchronous search keyed by HoldingsRequestKey.
 * Double-clicking a holding cell, or typing symbols into the manual entry box, fills
 * listBoxLenders. CreateWorkForm turns the current record and that list into a fresh ItemRequest,
 * applies a constant-data profile, maps fields and binds the result to the work form.
 * UpdateRequestFromWorkForm later reads the edited form back into the ItemRequest.
 * UpdateTransaction copies the result onto currentRequest.Transaction and saves it.
 */
#region Using Directives

using RequestType = RalbeTec.ILLiad.DomainObjects.Enumerations.RequestType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Oclc.WorldCatSearching;

#endregion

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {
        /// <summary>
        /// Does nothing when the form runs standalone. Otherwise it adds the Holding found in the
        /// exact cell that was double-clicked, since cells in the default grid hold Holding objects
        /// in whichever column they appear.
        /// </summary>
        private void gridViewHoldingsDefault_DoubleClick( object sender, EventArgs e )
        {
            if( this.isStandalone )
            {
                return;
            }

            // DoubleClick carries no coordinates, so the screen position of the cursor is
            // converted to grid-control coordinates before hit testing.
            GridHitInfo hitInfo = this.gridViewHoldingsDefault.CalcHitInfo( this.gridControlHoldingsDefault.PointToClient( Cursor.Position ) );

            if( hitInfo.HitTest == GridHitTest.RowCell )
            {
                // The `as` cast turns any non-Holding cell value into null, and AddLender(Holding)
                // ignores null.
                this.AddLender( this.gridViewHoldingsDefault.GetRowCellValue( hitInfo.RowHandle, hitInfo.Column ) as Holding );
            }
        }

        /// <summary>
        /// Unlike the default grid, any cell in a row selects that row's Holding, because the value
        /// is always read from the symbol column.
        /// </summary>
        private void gridViewHoldingsLocal_DoubleClick( object sender, EventArgs e )
        {
            if( this.isStandalone )
            {
                return;
            }

            GridHitInfo hitInfo = this.gridViewHoldingsLocal.CalcHitInfo( this.gridControlHoldingsLocal.PointToClient( Cursor.Position ) );

            if( hitInfo.HitTest == GridHitTest.RowCell )
            {
                this.AddLender( this.gridViewHoldingsLocal.GetRowCellValue( hitInfo.RowHandle, this.gridColumnHoldingsLocalSymbol ) as Holding );
            }
        }

        /// <summary>
        /// Shared by holdings grids through the sender cast. It builds a one-line description of
        /// the Holding under the pointer, for example "ABC - Some Library (non-supplier)", and
        /// clears the text for any position that is not a cell holding a Holding.
        /// </summary>
        private void gridViewDefault_MouseMove( object sender, MouseEventArgs e )
        {
            GridView gridView = (GridView) sender;
            GridHitInfo hitInfo = gridView.CalcHitInfo( new Point( e.X, e.Y ) );

            if( hitInfo.HitTest == GridHitTest.RowCell )
            {
                Holding holding = gridView.GetRowCellValue( hitInfo.RowHandle, hitInfo.Column ) as Holding;

                if( holding != null )
                {
                    System.Text.StringBuilder holdingInfoBuilder = new System.Text.StringBuilder();

                    holdingInfoBuilder.Append( holding.Symbol );

                    if( !String.IsNullOrEmpty( holding.Description ) )
                    {
                        holdingInfoBuilder.AppendFormat( " - {0}", holding.Description );
                    }

                    if( !holding.IsSupplier )
                    {
                        holdingInfoBuilder.Append( " (non-supplier)" );
                    }

                    // Returns early so the fallback clear below runs only when no Holding was
                    // found.
                    this.SetHoldingInfo( holdingInfoBuilder.ToString() );

                    return;
                }
            }

            this.SetHoldingInfo( String.Empty );
        }

        /// <summary>
        /// Sorts the group column by each value's position in holdingsGroupSort instead of
        /// alphabetically. If Value1 is found at index 0 and Value2 at index 2, Result is -1, so
        /// Value1's group comes first.
        /// </summary>
        private void gridViewDefault_CustomColumnSort( object sender, CustomColumnSortEventArgs e )
        {
            if( e.Column == this.gridHoldingsDefaultGroup )
            {
                if( holdingsGroupSort.IndexOf( (string) e.Value1 ) == holdingsGroupSort.IndexOf( (string) e.Value2 ) )
                {
                    e.Result = 0;
                }
                else if( holdingsGroupSort.IndexOf( (string) e.Value1 ) < holdingsGroupSort.IndexOf( (string) e.Value2 ) )
                {
                    e.Result = -1;
                }
                else
                {
                    e.Result = 1;
                }

                // Without Handled the grid would ignore Result and apply its own comparison. Other
                // columns are left unhandled and keep the default sort.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same holdingsGroupSort ordering to the group column of the local holdings
        /// grid.
        /// </summary>
        private void gridViewHoldingsLocal_CustomColumnSort( object sender, CustomColumnSortEventArgs e )
        {
            if( e.Column == this.gridColumnHoldingsLocalGroup )
            {
                if( holdingsGroupSort.IndexOf( (string) e.Value1 ) == holdingsGroupSort.IndexOf( (string) e.Value2 ) )
                {
                    e.Result = 0;
                }
                else if( holdingsGroupSort.IndexOf( (string) e.Value1 ) < holdingsGroupSort.IndexOf( (string) e.Value2 ) )
                {
                    e.Result = -1;
                }
                else
                {
                    e.Result = 1;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// MouseMove stops firing once the pointer leaves the grid, so the info text is cleared
        /// here.
        /// </summary>
        private void gridControlHoldings_MouseLeave( object sender, EventArgs e )
        {
            this.SetHoldingInfo( String.Empty );
        }

        /// <summary>
        /// The menu item's Tag carries a CustomHoldingsPath whose Name becomes the request
        /// Specifier. Items without a Tag do nothing.
        /// </summary>
        private void barButtonCustomHoldingsItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            if( e.Item.Tag != null )
            {
                HoldingsRequest customHoldingsRequest = new HoldingsRequest();

                customHoldingsRequest.HoldingsRequested = HoldingsRequested.Custom;
                customHoldingsRequest.Specifier = ( (CustomHoldingsPath) e.Item.Tag ).Name;
                customHoldingsRequest.Volume = this.GetSearchVolume();
                customHoldingsRequest.Year = this.GetSearchYear();

                this.SearchHoldings( this.currentRecord.Oclc, customHoldingsRequest );
            }
        }

        /// <summary>
        /// Needs both a tagged item and a current record. If either is missing, the same "not
        /// configured" error box appears.
        /// </summary>
        private void barButtonDefaultHoldingsMenu_ItemClick( object sender, ItemClickEventArgs e )
        {
            if( e.Item.Tag != null && this.currentRecord != null )
            {
                HoldingsRequest customHoldingsRequest = new HoldingsRequest();

                customHoldingsRequest.HoldingsRequested = HoldingsRequested.Custom;
                customHoldingsRequest.Specifier = ( (CustomHoldingsPath) e.Item.Tag ).Name;
                customHoldingsRequest.Volume = this.GetSearchVolume();
                customHoldingsRequest.Year = this.GetSearchYear();

                this.SearchHoldings( this.currentRecord.Oclc, customHoldingsRequest );
            }
            else
            {
                XtraMessageBox.Show( this, ("Default holdings not configured"), ("Default Holdings Error"), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Default scope needs no specifier. Volume and year come from the search fields, as they
        /// do for every holdings scope.
        /// </summary>
        private void barButtonHoldingsDefault_ItemClick( object sender, ItemClickEventArgs e )
        {
            HoldingsRequest holdingsRequest = new HoldingsRequest();

            holdingsRequest.HoldingsRequested = HoldingsRequested.Default;
            holdingsRequest.Volume = this.GetSearchVolume();
            holdingsRequest.Year = this.GetSearchYear();

            this.SearchHoldings( this.currentRecord.Oclc, holdingsRequest );
        }

        private void barButtonHoldingsRegional_ItemClick( object sender, ItemClickEventArgs e )
        {
            HoldingsRequest holdingsRequest = new HoldingsRequest();

            holdingsRequest.HoldingsRequested = HoldingsRequested.Regional;
            // Regional and State both send the same OCLCILLState customization value as specifier,
            // with an empty string when it is unset.
            holdingsRequest.Specifier = customization.ReadString( "OCLCILLState", String.Empty );
            holdingsRequest.Volume = this.GetSearchVolume();
            holdingsRequest.Year = this.GetSearchYear();

            this.SearchHoldings( this.currentRecord.Oclc, holdingsRequest );
        }

        private void barButtonHoldingsState_ItemClick( object sender, ItemClickEventArgs e )
        {
            HoldingsRequest holdingsRequest = new HoldingsRequest();

            holdingsRequest.HoldingsRequested = HoldingsRequested.State;
            holdingsRequest.Specifier = customization.ReadString( "OCLCILLState", String.Empty );
            holdingsRequest.Volume = this.GetSearchVolume();
            holdingsRequest.Year = this.GetSearchYear();

            this.SearchHoldings( this.currentRecord.Oclc, holdingsRequest );
        }

        private void barButtonHoldingsAll_ItemClick( object sender, ItemClickEventArgs e )
        {
            HoldingsRequest holdingsRequest = new HoldingsRequest();

            holdingsRequest.HoldingsRequested = HoldingsRequested.All;
            holdingsRequest.Volume = this.GetSearchVolume();
            holdingsRequest.Year = this.GetSearchYear();

            this.SearchHoldings( this.currentRecord.Oclc, holdingsRequest );
        }

        /// <summary>
        /// Convenience overload that always displays a cached result.
        /// </summary>
        private void SearchHoldings( string oclcNumber, HoldingsRequest holdingsRequest )
        {
            this.SearchHoldings( oclcNumber, holdingsRequest, true );
        }

        /// <summary>
        /// Cancels the pending operation for the previous key first, then clears the grids and
        /// switches to the holdings tab before deciding where the data comes from.
        /// </summary>
        private void SearchHoldings( string oclcNumber, HoldingsRequest holdingsRequest, bool show )
        {
            this.searchHoldingsService.CancelAsync( this.currentHoldingsRequestKey );

            this.ClearHoldings();

            this.tabControlOclc.SelectedTabPage = this.tabPageHoldings;

            HoldingsRequestKey key = new HoldingsRequestKey();

            key.OclcNumber = oclcNumber;
            key.HoldingsRequest = holdingsRequest;

            // The lookup depends on how HoldingsRequestKey compares an OCLC number together with a
            // HoldingsRequest.
            if( cachedHoldings.ContainsKey( key ) )
            {
                log.Debug( "Holdings exist in cache" );

                // With show false, a cache hit leaves the grids cleared and starts no search.
                if( show )
                {
                    // Holdings are treated as local when the record's primary document type
                    // matches an entry in _localHoldingsDocumentTypes, ignoring case. An empty
                    // type or a missing record counts as not local.
                    bool isLocal = this.currentRecord != null && !String.IsNullOrEmpty( this.currentRecord.PrimaryDocumentType ) && this._localHoldingsDocumentTypes.Contains( this.currentRecord.PrimaryDocumentType, StringComparer.OrdinalIgnoreCase );

                    this.ProcessHoldings( key.HoldingsRequest, cachedHoldings[key], isLocal );
                }
            }
            else
            {
                log.Debug( "Holdings do not exist in cache" );

                // Only a search that actually starts replaces the current key, so the next call
                // can cancel it. The same key is passed as the async user state.
                this.currentHoldingsRequestKey = key;

                SearchRetrieveRequest searchRetrieveRequest = new SearchRetrieveRequest();

                searchRetrieveRequest.Query = String.Format( FormOclc.SearchQueryOclc, oclcNumber );
                searchRetrieveRequest.StartRecord = 1;
                // The query targets one OCLC number, so one record starting at position 1 is
                // enough to carry its holdings.
                searchRetrieveRequest.MaximumRecords = 1;
                searchRetrieveRequest.HoldingsRequest = holdingsRequest;

                this.SetHoldingStatus( "Retrieving holdings..." );

                this.searchHoldingsService.SearchRetrieveOperationAsync( searchRetrieveRequest, key );
            }
        }

        private void ValidateWorkForm()
        {
        }

        private void buttonEditManualEntry_Properties_EditValueChanged( object sender, EventArgs e )
        {
            // The first button adds the typed symbols, so it is enabled only while the box
            // contains text.
            this.buttonEditManualEntry.Properties.Buttons[0].Enabled = !String.IsNullOrEmpty( (string) this.buttonEditManualEntry.EditValue );
        }

        private void buttonEditManualEntry_Properties_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            this.AddManualLender( (string) this.buttonEditManualEntry.EditValue );
        }

        /// <summary>
        /// Pressing Return adds the typed symbols just as clicking the add button does.
        /// </summary>
        private void buttonEditManualEntry_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Return )
            {
                this.AddManualLender( (string) this.buttonEditManualEntry.EditValue );
            }
        }

        /// <summary>
        /// Focus returns to the box with its text selected, so the next symbol can be typed
        /// straight over the last one.
        /// </summary>
        private void AddManualLender( string symbol )
        {
            this.AddLender( symbol );

            this.buttonEditManualEntry.Focus();
            this.buttonEditManualEntry.SelectAll();
        }

        /// <summary>
        /// A null holding is ignored silently. A non-supplier symbol is refused with a message and
        /// never reaches the list.
        /// </summary>
        private void AddLender( Holding holding )
        {
            if( holding != null )
            {
                if( holding.IsSupplier )
                {
                    this.AddLender( holding.Symbol );
                }
                else
                {
                    MessageBox.Show( this, "The selected symbol is not a supplier", "Invalid Lender", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }

        /// <summary>
        /// Splits on commas, then upper-cases and trims each part. For example, "abc, def ,,ghi"
        /// adds ABC, DEF and GHI. Parts that are only spaces are dropped after trimming, and
        /// duplicates are added again.
        /// </summary>
        private void AddLender( string inputString )
        {
            if( string.IsNullOrEmpty( inputString ) )
            {
                return;
            }

            string[] lenders = inputString.Split( new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries );

            foreach( string lender in lenders )
            {
                string cleanLender = lender.ToUpper().Trim();

                if( !string.IsNullOrEmpty( cleanLender ) )
                    this.listBoxLenders.Items.Add( cleanLender );
            }

            // Selects and scrolls to the last item. If nothing was ever added, Count - 1 gives -1,
            // meaning no selection.
            this.listBoxLenders.SelectedIndex = this.listBoxLenders.Items.Count - 1;
            this.listBoxLenders.MakeItemVisible( this.listBoxLenders.SelectedIndex );
            this.RefreshLenderCount();

            // The Clear button tracks whether the list has any items after each change.
            this.buttonLendersClear.Enabled = this.listBoxLenders.ItemCount > 0;
        }

        /// <summary>
        /// Shows the count in the group caption, for example "Selected Lenders (3)", and the bare
        /// caption when the list is empty.
        /// </summary>
        private void RefreshLenderCount()
        {
            log.Debug( "Refreshing lender count" );

            if( this.listBoxLenders.ItemCount > 0 )
            {
                this.groupLenders.Text = string.Format( "Selected Lenders ({0})", this.listBoxLenders.ItemCount );
            }
            else
            {
                this.groupLenders.Text = "Selected Lenders";
            }
        }

        private void listBoxLenders_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Delete stays enabled only while an item is selected. SelectedIndex is -1 when there
            // is none.
            this.buttonLendersDelete.Enabled = !( this.listBoxLenders.SelectedIndex == -1 );
        }

        /// <summary>
        /// Both buttons are disabled directly because an empty list leaves nothing to clear or
        /// delete.
        /// </summary>
        private void buttonLendersClear_Click( object sender, EventArgs e )
        {
            log.DebugFormat( "Clearing Lenders" );

            this.listBoxLenders.Items.Clear();
            this.buttonLendersClear.Enabled = false;
            this.buttonLendersDelete.Enabled = false;

            this.RefreshLenderCount();
        }

        /// <summary>
        /// Removes the selected lender, then refreshes the caption count and the Clear button's
        /// state.
        /// </summary>
        private void buttonLendersDelete_Click( object sender, EventArgs e )
        {
            log.DebugFormat( "Deleting lender at position {0}", this.listBoxLenders.SelectedIndex );

            this.listBoxLenders.Items.RemoveAt( this.listBoxLenders.SelectedIndex );

            this.RefreshLenderCount();

            this.buttonLendersClear.Enabled = this.listBoxLenders.ItemCount > 0;
        }

        private void buttonCreateWorkForm_Click( object sender, EventArgs e )
        {
            this.CreateWorkForm();
        }

        /// <summary>
        /// A null work form means the request is built from the current record and the lender list.
        /// </summary>
        private void CreateWorkForm()
        {
            this.CreateWorkForm( null );
        }

        /// <summary>
        /// Stores workForm in blankWorkForm and always starts from a new ItemRequest, so earlier
        /// work-form edits are discarded.
        /// </summary>
        private void CreateWorkForm( string workForm )
        {
            // The finally block restores the cursor even if mapping or constant-data retrieval
            // throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                this.blankWorkForm = workForm;
                this.currentItemRequest = new ItemRequest();

                if( this.blankWorkForm == null )
                {
                    if( this.currentRecord != null )
                    {
                        // Record data is copied only when a record is loaded. Lenders are
                        // collected even without one.
                        this.currentItemRequest.Borrower = this.customization.ReadString( "SystemIDOCLCSymbol" );
                        // Formatted as eight digits (year, month, day).
                        this.currentItemRequest.RequestDate = DateTime.Now.ToString( "yyyyMMdd" );

                        long oclcNumber = -1;

                        // If the OCLC number does not parse as a long, a warning is logged and
                        // OclcNumber keeps its default.
                        if( long.TryParse( this.currentRecord.Oclc, out oclcNumber ) )
                        {
                            this.currentItemRequest.OclcNumber = oclcNumber;
                        }
                        else
                        {
                            log.WarnFormat( "Unable to parse OCLC Number: {0}", currentRecord.Oclc );
                        }

                        this.currentItemRequest.Author = this.currentRecord.Author;
                        this.currentItemRequest.Title = this.currentRecord.Title;
                        this.currentItemRequest.Dissertation = this.currentRecord.Dissertation;
                        this.currentItemRequest.Edition = this.currentRecord.Edition;
                        this.currentItemRequest.Imprint = this.currentRecord.Imprint;
                        this.currentItemRequest.UniformTitle = this.currentRecord.UniformTitle;
                        this.currentItemRequest.Series = this.currentRecord.Series;
                        this.currentItemRequest.Isbn = this.currentRecord.Isbn;
                        this.currentItemRequest.Issn = this.currentRecord.Issn;
                    }

                    // Covers either state a new ItemRequest may start in, leaving an empty Lenders
                    // list before it is filled.
                    if( this.currentItemRequest.Lenders == null )
                    {
                        this.currentItemRequest.Lenders = new List<string>();
                    }
                    else
                    {
                        this.currentItemRequest.Lenders.Clear();
                    }

                    // Up to 15 lenders fill Lenders directly. With 18, the first 15 go to Lenders
                    // and the remaining 3 are joined with commas into Locations.
                    if( this.listBoxLenders.Items.Count == 0 )
                    {
                        log.Debug( "No lenders selected" );
                    }
                    else if( this.listBoxLenders.Items.Count <= 15 )
                    {
                        for( int i = 0; i < this.listBoxLenders.Items.Count; i++ )
                        {
                            this.currentItemRequest.Lenders.Add( this.listBoxLenders.Items[i].ToString() );
                        }
                    }
                    else
                    {
                        // First 15 go into lenders
                        for( int i = 0; i < 15; i++ )
                        {
                            this.currentItemRequest.Lenders.Add( this.listBoxLenders.Items[i].ToString() );
                        }

                        // Anything beyond 15 goes into locations field
                        string[] additionalLenders = new string[this.listBoxLenders.Items.Count - 15];

                        for( int i = 15; i < this.listBoxLenders.Items.Count; i++ )
                        {
                            // Subtracting 15 shifts list positions 15 and up to array positions 0
                            // and up.
                            additionalLenders[i - 15] = this.listBoxLenders.Items[i].ToString();
                        }

                        this.currentItemRequest.Locations = string.Join( ",", additionalLenders );
                    }
                }

                // Constant data is applied to blank and record-based forms alike, after the record
                // fields have been copied.
                ConstantData constantData = this.GetCurrentConstantData();

                if( constantData != null )
                {
                    this.currentItemRequest.ApplyConstantData( constantData );
                }

                // Mapping needs currentRequest and its Transaction, which supply the transaction
                // number in both branches.
                WorkFormMapping mapping = new WorkFormMapping( this.currentRequest.Transaction.TransactionNumber, this.currentItemRequest );

                if( this.blankWorkForm != null )
                {
                    // A blank form is mapped by its own name and hides the lenders edit button.
                    // Otherwise the mapping is chosen by the transaction's request type.
                    mapping.MapFields( this.blankWorkForm );

                    this.buttonEditWorkFormLenders.Properties.Buttons[0].Visible = false;
                }
                else
                {
                    mapping.MapFields( this.currentRequest.Transaction.RequestType.ToString() );
                    this.buttonEditWorkFormLenders.Properties.Buttons[0].Visible = true;
                }

                // Binding happens after mapping and constant data, so the form shows the final
                // values.
                this.UpdateWorkFormFromRequest( this.currentItemRequest );

                this.buttonCreateWorkForm.Text = "Update Work Form";
                this.tabControlOclc.SelectedTabPage = this.tabPageWorkForm;
                // Sending is enabled only after a work form has been built.
                this.barButtonSendRequest.Enabled = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the constant-data profile chosen in the popup menu, fetching it from the
        /// resource sharing service the first time it is needed. Returns null when there is no
        /// list, no matching name, or a retrieval error.
        /// </summary>
        private ConstantData GetCurrentConstantData()
        {
            log.Debug( "Attempting to get constant data." );

            if( GlobalSettings.ConstantData != null && GlobalSettings.ConstantData.Length > 0 )
            {
                string constantDataProfile = "DEFAULT";

                // Every link in this menu must be a BarButtonItem or the cast throws. The first
                // pressed button's caption wins, and "DEFAULT" is used when none is pressed.
                foreach( BarItemLink link in this.popupMenuConstantData.ItemLinks )
                {
                    BarButtonItem button = (BarButtonItem) link.Item;

                    if( button.Down )
                    {
                        constantDataProfile = button.Caption;
                        break;
                    }
                }

                log.DebugFormat( "Using the '{0}' constant data profile.", constantDataProfile );

                for( int i = 0; i < GlobalSettings.ConstantData.Length; i++ )
                {
                    // Names are compared with ==, so the match is exact and case-sensitive.
                    if( GlobalSettings.ConstantData[i].Name == constantDataProfile )
                    {
                        if( GlobalSettings.ConstantData[i].IsEmpty )
                        {
                            try
                            {
                                // The retrieved profile replaces the empty entry in the shared
                                // array, so later calls reuse it without another service call.
                                GlobalSettings.ConstantData[i] = this.resourceSharingService.RetrieveConstantData( constantDataProfile );

                                return GlobalSettings.ConstantData[i];
                            }
                            catch( Exception ex )
                            {
                                log.ErrorFormat( "Error retrieving constant data '{0}'", constantDataProfile );
                                log.Error( ex.Message );
                                log.Debug( ex );

                                XtraMessageBox.Show( this, "An error occurred while trying to retrieve the constant data information from OCLC.", ( "Error Retrieving Constant Data" ), MessageBoxButtons.OK, MessageBoxIcon.Error );

                                // On failure the empty entry stays in place, so the next call
                                // tries the service again.
                                return null;
                            }
                        }

                        return GlobalSettings.ConstantData[i];
                    }
                }
            }
            else
            {
                log.Debug( "The ConstantData list is null or empty." );
            }

            return null;
        }

        /// <summary>
        /// Pushes ItemRequest values into the work-form controls and the binding source.
        /// </summary>
        private void UpdateWorkFormFromRequest( ItemRequest itemRequest )
        {
            // With no lenders, the lenders box keeps whatever text it already had.
            if( itemRequest.Lenders != null && itemRequest.Lenders.Count > 0 )
            {
                this.buttonEditWorkFormLenders.Text = string.Join( ",", itemRequest.Lenders.ToArray() );
            }

            // ISBN takes priority. ISSN is shown only when ISBN is empty, and neither clears the
            // box.
            if( !string.IsNullOrEmpty( itemRequest.Isbn ) )
            {
                this.textWorkFormIsxn.Text = itemRequest.Isbn;
            }
            else if( !string.IsNullOrEmpty( itemRequest.Issn ) )
            {
                this.textWorkFormIsxn.Text = itemRequest.Issn;
            }

            if( itemRequest.MaxCost != null )
            {
                this.textWorkFormMaxCost.Text = itemRequest.MaxCost.Amount;
                // The IFM box is checked only when a payment type is present and equals Ifm.
                this.checkEditIfm.Checked = ( itemRequest.MaxCost.PaymentType.HasValue && itemRequest.MaxCost.PaymentType.Value == PaymentType.Ifm );
            }
            else
            {
                this.textWorkFormMaxCost.Text = string.Empty;
                this.checkEditIfm.Checked = false;
            }

            if( !string.IsNullOrEmpty( itemRequest.Verified ) )
            {
                // The case-sensitive check appends " OCLC" once. For example, "Title page" becomes
                // "Title page OCLC", and a value already containing OCLC is left alone.
                if( !itemRequest.Verified.Contains( "OCLC" ) )
                {
                    itemRequest.Verified = itemRequest.Verified.Trim() + " OCLC";
                }
            }

            this.bindingSourceRequest.DataSource = itemRequest;
            // false refreshes the bound values without rereading the data source's schema.
            this.bindingSourceRequest.ResetBindings( false );
        }

        /// <summary>
        /// Reads the edited work form back into the ItemRequest. This is the reverse of
        /// UpdateWorkFormFromRequest.
        /// </summary>
        private void UpdateRequestFromWorkForm( ItemRequest itemRequest )
        {
            if( itemRequest.Lenders == null )
            {
                itemRequest.Lenders = new List<string>();
            }
            else
            {
                itemRequest.Lenders.Clear();
            }

            // Lenders are rebuilt from the comma-separated edit text. Unlike AddLender, parts are
            // neither trimmed nor upper-cased.
            itemRequest.Lenders.AddRange( this.buttonEditWorkFormLenders.EditValue.ToString().Split( new char[] { ',' } , StringSplitOptions.RemoveEmptyEntries ) );

            // Produces, for example, "TN:12345" for transaction 12345.
            itemRequest.ReferenceId = string.Format( "TN:{0}", this.currentRequest.Transaction.TransactionNumber );

            DateTime tempNeedBeforeDate;

            // If the date does not parse, NeedBeforeDate keeps its previous value. Otherwise it is
            // stored as eight-digit year, month, day.
            if( RalbeTec.Utility.Date.TryParse( this.textWorkFormNeedBefore.Text, out tempNeedBeforeDate ) )
            {
                itemRequest.NeedBeforeDate = tempNeedBeforeDate.ToString( "yyyyMMdd" );
            }

            // An empty max-cost box leaves any existing MaxCost untouched. A value creates a new
            // Cost marked as either Ifm or Other.
            if( !String.IsNullOrEmpty( this.textWorkFormMaxCost.Text ) )
            {
                itemRequest.MaxCost = new Cost();
                itemRequest.MaxCost.Amount = this.textWorkFormMaxCost.Text;

                if( this.checkEditIfm.Checked )
                {
                    itemRequest.MaxCost.PaymentType = PaymentType.Ifm;
                }
                else
                {
                    itemRequest.MaxCost.PaymentType = PaymentType.Other;
                }
            }

            // Articles are requested as copies and loans as loans. Any other request type leaves
            // RequestType unchanged.
            switch( this.currentRequest.Transaction.RequestType )
            {
                case RequestType.Article:
                    itemRequest.RequestType = RalbeTec.Oclc.ResourceSharing.RequestType.Copy;
                    break;

                case RequestType.Loan:
                    itemRequest.RequestType = RalbeTec.Oclc.ResourceSharing.RequestType.Loan;
                    break;
            }

            // Adds one Odyssey delivery service only when both Odyssey settings are on, the
            // verified text contains "<ODYSSEY", and no services are set yet. Repeated calls
            // therefore do not stack entries.
            if( this.customization.ReadBoolean( "UseOdyssey", false ) &&
                this.customization.ReadBoolean( "OdysseyReceive", false ) &&
                this.textWorkFormVerified.Text.Contains( "<ODYSSEY" ) &&
                itemRequest.ElectronicDeliveryServices == null )
            {
                ElectronicDeliveryService electronicDeliveryService = new ElectronicDeliveryService();
                electronicDeliveryService.Address = this.customization.ReadString( "OdysseySystemID", string.Empty );
                electronicDeliveryService.Type = ElectronicDeliveryServiceType.Odyssey;

                itemRequest.ElectronicDeliveryServices = new ElectronicDeliveryService[1];
                itemRequest.ElectronicDeliveryServices[0] = electronicDeliveryService;
            }
        }

        /// <summary>
        /// Convenience overload that skips saving WorldCat information.
        /// </summary>
        private void UpdateTransaction( ItemRequest itemRequest )
        {
            this.UpdateTransaction( itemRequest, false );
        }

        /// <summary>
        /// Copies the request ID, OCLC number and comma-joined lenders onto the transaction.
        /// Lenders must be non-null for the join.
        /// </summary>
        private void UpdateTransaction( ItemRequest itemRequest, bool saveWorldCatInfo )
        {
            this.currentRequest.Transaction.IllNumber = itemRequest.ID.ToString();
            this.currentRequest.Transaction.EspNumber = itemRequest.OclcNumber.ToString();
            this.currentRequest.Transaction.LendingString = string.Join( ",", itemRequest.Lenders.ToArray() );

            // The pre-OCLC title and author are captured before being overwritten below. Only
            // empty originals are filled, so the first value recorded is kept on later calls.
            if( this.currentRequest.OriginalRequest != null )
            {
                switch( this.currentRequest.Transaction.RequestType )
                {
                    case RequestType.Article:

                        if( string.IsNullOrEmpty( this.currentRequest.OriginalRequest.OriginalPhotoJournalTitle ) )
                        {
                            this.currentRequest.OriginalRequest.OriginalPhotoJournalTitle = this.currentRequest.Transaction.PhotoJournalTitle;
                        }

                        break;

                    case RequestType.Loan:

                        if( string.IsNullOrEmpty( this.currentRequest.OriginalRequest.OriginalLoanTitle ) )
                        {
                            this.currentRequest.OriginalRequest.OriginalLoanTitle = this.currentRequest.Transaction.LoanTitle;
                        }

                        if( string.IsNullOrEmpty( this.currentRequest.OriginalRequest.OriginalLoanAuthor ) )
                        {
                            this.currentRequest.OriginalRequest.OriginalLoanAuthor = this.currentRequest.Transaction.LoanAuthor;
                        }

                        break;
                }
            }

            // The transaction now takes the title, and for loans the author, from the ItemRequest.
            switch( this.currentRequest.Transaction.RequestType )
            {
                case RequestType.Article:

                    this.currentRequest.Transaction.PhotoJournalTitle = itemRequest.Title;

                    break;

                case RequestType.Loan:

                    this.currentRequest.Transaction.LoanAuthor = itemRequest.Author;
                    this.currentRequest.Transaction.LoanTitle = itemRequest.Title;

                    break;
            }

            this.currentRequest.Transaction.SystemId = "OCLC";
            // SystemId is set before Save, so it is persisted with the other changes.
            this.currentRequest.Transaction.Save();

            if( saveWorldCatInfo )
            {
                // WorldCat information is saved only after the transaction itself, keyed by the
                // OCLC number as text.
                this.SaveWorldCatInfo( itemRequest.OclcNumber.ToString() );
            }
        }
    }
}
