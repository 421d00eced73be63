/*
 * Runs the WorldCat search side of the OCLC request form. It builds query strings from the toolbar
 * edit fields plus limit clauses, submits them through searchService, and fills the results grid
 * when completion events arrive. Each submission stores a new Guid in currentSearchRequest, and
 * completion handlers drop results whose UserState differs, so only the latest search updates the
 * UI. Responses are cached per query string, and More paging merges later pages into the cached
 * response. Holdings results are cached per HoldingsRequestKey, menus are rebuilt from global
 * settings, and pending supplier profile lookups can be cancelled per symbol.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using WorldCatSearching = RalbeTec.Oclc.WorldCatSearching;
using AtlasWeb = RalbeTec.ILLiad.WebPlatformInterface.Models.V1;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormOclc : FormRequestBase
	{
		/// <summary>
		/// Rebuilds the constant-data popup from GlobalSettings.ConstantData, clearing links first
		/// so repeated calls don't stack duplicates. The preselected name comes from OCLCILLLoanCD
		/// when currentStandardNumberIdentifier is ISBN, otherwise from OCLCILLArticleCD, with
		/// DEFAULT as the fallback, matched case-insensitively.
		/// </summary>
		private void InitializeConstantData()
		{
			barButtonConstantData.Tag = null;
			popupMenuConstantData.ClearLinks();

			if (GlobalSettings.ConstantData != null && GlobalSettings.ConstantData.Length > 0)
			{
				string defaultConstantDataValue;
				if (currentStandardNumberIdentifier == "ISBN")
				{
					defaultConstantDataValue = customization.ReadString("OCLCILLLoanCD", "DEFAULT");
				}
				else
				{
					defaultConstantDataValue = customization.ReadString("OCLCILLArticleCD", "DEFAULT");
				}

				foreach (var cd in GlobalSettings.ConstantData)
				{
					var item = new BarButtonItem();
					item.Caption = cd.Name;
					item.Tag = null;
					item.ButtonStyle = BarButtonStyle.Check;
					// Check-style items sharing GroupIndex 1 act as one exclusive group, so
					// pressing one releases the previously pressed item.
					item.GroupIndex = 1;
					if (cd.Name.Equals(defaultConstantDataValue, StringComparison.OrdinalIgnoreCase))
					{
						item.Down = true;
					}
					item.ItemClick += barButtonConstantData_ItemClick;
					popupMenuConstantData.AddItem(item);
				}
			}
			// Enabled only when at least one item was added, so a null or empty ConstantData
			// leaves the button disabled.
			barButtonConstantData.Enabled = popupMenuConstantData.ItemLinks.Count > 0;
		}

		/// <summary>
		/// Creates an empty collection on first use so the Insert in the profile group picker never
		/// meets null. Saved names are copied in stored order, which puts the most recently added
		/// first because new groups are inserted at index 0.
		/// </summary>
		private void InitializeProfileGroups()
		{
			if (Properties.Settings.Default.RecentProfileGroups == null)
			{
				Properties.Settings.Default.RecentProfileGroups = new StringCollection();
			}
			foreach (var profileGroup in Properties.Settings.Default.RecentProfileGroups)
			{
				barListProfileGroups.Strings.Add(profileGroup);
			}
		}

		/// <summary>
		/// On OK, a group not yet listed is put at the front of the bar list and of the persisted
		/// settings. It then requests Preset holdings for the current record's OCLC number with the
		/// group as specifier and the current volume and year. currentRecord must be set.
		/// </summary>
		private void barButtonSelectProfileGroup_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (var profileForm = new FormProfileGroups())
			{
				if (profileForm.ShowDialog() == DialogResult.OK)
				{
					// A group that is already listed keeps its existing position; it is not moved
					// to the front.
					if (!barListProfileGroups.Strings.Contains(profileForm.SelectedGroup))
					{
						barListProfileGroups.Strings.Insert(0, profileForm.SelectedGroup);
						Properties.Settings.Default.RecentProfileGroups.Insert(0, profileForm.SelectedGroup);
						Properties.Settings.Default.Save();
					}

					var request = new WorldCatSearching.HoldingsRequest();
					request.HoldingsRequested = WorldCatSearching.HoldingsRequested.Preset;
					request.Specifier = profileForm.SelectedGroup;
					request.Volume = GetSearchVolume();
					request.Year = GetSearchYear();

					SearchHoldings(currentRecord.Oclc, request);
				}
			}
		}

		/// <summary>
		/// Same Preset holdings request as the picker, but the specifier is read from the recent
		/// list at the clicked index.
		/// </summary>
		private void barListProfileGroups_ListItemClick(object sender, ListItemClickEventArgs e)
		{
			var request = new WorldCatSearching.HoldingsRequest();
			request.HoldingsRequested = WorldCatSearching.HoldingsRequested.Preset;
			request.Specifier = barListProfileGroups.Strings[e.Index];
			request.Volume = GetSearchVolume();
			request.Year = GetSearchYear();

			SearchHoldings(currentRecord.Oclc, request);
		}

		/// <summary>
		/// Rebuilds the custom holdings submenu, storing each path object in its item's Tag for the
		/// click handler. The default path name is the loan default when the identifier is ISBN,
		/// otherwise the article default. The matching path becomes the Tag of the default holdings
		/// button.
		/// </summary>
		public void InitializeCustomHoldings()
		{
			barSubItemHoldingsCustom.ItemLinks.Clear();
			// Reset so a default found on an earlier call doesn't survive when no configured path
			// matches now.
			barButtonDefaultHoldingsMenu.Tag = null;

			if (GlobalSettings.CustomHoldingsPaths != null && GlobalSettings.CustomHoldingsPaths.Length > 0)
			{
				string defaultHoldingsPath;
				if (currentStandardNumberIdentifier == "ISBN")
				{
					defaultHoldingsPath = defaultHoldingsPathLoans;
				}
				else
				{
					defaultHoldingsPath = defaultHoldingsPathArticles;
				}

				bool validDefault = false;
				foreach (var chp in GlobalSettings.CustomHoldingsPaths)
				{
					var item = new BarButtonItem();
					item.Caption = chp.Name;
					item.Description = chp.Description;
					item.Tag = chp;

					if (chp.Name.Equals(defaultHoldingsPath, StringComparison.OrdinalIgnoreCase))
					{
						validDefault = true;
						barButtonDefaultHoldingsMenu.Tag = chp;
					}

					item.ItemClick += barButtonCustomHoldingsItem_ItemClick;
					barSubItemHoldingsCustom.AddItem(item);
				}

				// The caption shows the configured default name even when no path matched; in that
				// case the item is disabled.
				barButtonDefaultCustomHoldingsMenuItem.Caption = string.Format("Default Custom Holdings ({0})", defaultHoldingsPath);
				barButtonDefaultCustomHoldingsMenuItem.Enabled = validDefault;

				//default holdings path button
				barButtonDefaultHoldingsMenu.SuperTip.Items.Clear();
				barButtonDefaultHoldingsMenu.SuperTip.Items.AddTitle("Holdings");
				barButtonDefaultHoldingsMenu.SuperTip.Items.Add(string.Format("Default Custom Holdings ({0})", defaultHoldingsPath));
			}
			// Needs both configured items and a selected record, since holdings searches use
			// currentRecord.
			barSubItemHoldingsCustom.Enabled = barSubItemHoldingsCustom.ItemLinks.Count > 0 && currentRecord != null;
		}

		/// <summary>
		/// Without a request or transaction, isResubmission keeps its prior value. Otherwise it is
		/// true only for status "Awaiting Unfilled Processing" together with SystemId "OCLC", both
		/// compared exactly.
		/// </summary>
		private void InitializeRequest()
		{
			if (currentRequest == null || currentRequest.Transaction == null) return;
			isResubmission = currentRequest.Transaction.TransactionStatus.Equals("Awaiting Unfilled Processing") && currentRequest.Transaction.SystemId == "OCLC";
		}

		/// <summary>
		/// More is visible only on the searching tab. The detail and holdings tabs reload the
		/// requestCitation HTML each time they are selected.
		/// </summary>
		private void tabControlOclcSearch_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			barButtonMore.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			if (e.Page == tabPageSearching)
			{
				barButtonMore.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			else if (e.Page == tabPageRecordDetail)
			{
				webBrowserRequestDetailCitation.DocumentText = requestCitation;
			}
			else if (e.Page == tabPageHoldings)
			{
				webBrowserRequestHoldingsCitation.DocumentText = requestCitation;
			}
		}

		/// <summary>
		/// Mirrors the repository editor's value into the bar edit item, because the click handlers
		/// read the bar item. The search button is enabled only for non-empty text. The same
		/// pattern repeats for the ISxN, derived, scan and keyword fields.
		/// </summary>
		private void repositoryItemOclcNumber_EditValueChanged(object sender, EventArgs e)
		{
			barEditOclcNumber.EditValue = (sender as BaseEdit).EditValue;
			barButtonSearchOclcNumber.Enabled = !string.IsNullOrEmpty((string)barEditOclcNumber.EditValue);
		}

		/// <summary>
		/// Enter goes through the button's click, so each query is built in one place only.
		/// </summary>
		private void repositoryItemOclcNumber_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				barButtonSearchOclcNumber.PerformClick();
			}
		}

		private void repositoryItemIsxn_EditValueChanged(object sender, EventArgs e)
		{
			barEditIsxn.EditValue = (sender as BaseEdit).EditValue;
			barButtonSearchIsxn.Enabled = !string.IsNullOrEmpty((string)barEditIsxn.EditValue);
		}

		private void repositoryItemIsxn_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				barButtonSearchIsxn.PerformClick();
			}
		}

		private void repositoryItemDerived_EditValueChanged(object sender, EventArgs e)
		{
			barEditDerived.EditValue = (sender as BaseEdit).EditValue;
			barButtonSearchDerived.Enabled = !string.IsNullOrEmpty((string)barEditDerived.EditValue);
		}

		private void repositoryItemDerived_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				barButtonSearchDerived.PerformClick();
			}
		}

		private void repositoryItemScanTitle_EditValueChanged(object sender, EventArgs e)
		{
			barEditScanTitle.EditValue = (sender as BaseEdit).EditValue;
			barButtonScanTitle.Enabled = !string.IsNullOrEmpty((string)barEditScanTitle.EditValue);
		}

		private void repositoryItemScanTitle_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				barButtonScanTitle.PerformClick();
			}
		}

		private void repositoryItemKeyword_EditValueChanged(object sender, EventArgs e)
		{
			barEditKeyword.EditValue = (sender as BaseEdit).EditValue;
			barButtonSearchKeyword.Enabled = !string.IsNullOrEmpty((string)barEditKeyword.EditValue);
		}

		private void repositoryItemKeyword_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				barButtonSearchKeyword.PerformClick();
			}
		}

		/// <summary>
		/// Limit clauses are always appended in the order type, subtype, other. Because the cache
		/// is keyed by the full string, changing a limit produces a separate cache entry.
		/// </summary>
		private void barButtonSearchOclcNumber_ItemClick(object sender, ItemClickEventArgs e)
		{
			var query = string.Format(SearchQueryOclc, barEditOclcNumber.EditValue) + BuildLimitTypeQuery() + BuildLimitSubTypeQuery() + BuildLimitOtherQuery();
			Search(query);
		}

		/// <summary>
		/// The cleaned value picks the ISBN or ISSN query by validity. Invalid input falls back on
		/// the request type, Article to ISSN and Loan to ISBN. With no request, both clauses are
		/// combined as "(issn-clause or isbn-clause)".
		/// </summary>
		private void barButtonSearchIsxn_ItemClick(object sender, ItemClickEventArgs e)
		{
			var isxn = RalbeTec.Utility.Isxn.CleanIsxn(barEditIsxn.EditValue as string);
			var query = string.Empty;
			if (RalbeTec.Utility.Isxn.IsValidIsbn(isxn))
			{
				query = string.Format(SearchQueryIsbn, isxn);
			}
			else if (RalbeTec.Utility.Isxn.IsValidIssn(isxn))
			{
				query = string.Format(SearchQueryIssn, isxn);
			}
			else
			{
				//try basing it on the request type first
				if (currentRequest != null && currentRequest.Transaction != null)
				{
					if (currentRequest.Transaction.RequestType == RequestType.Article)
					{
						query = string.Format(SearchQueryIssn, isxn);
					}
					else if (currentRequest.Transaction.RequestType == RequestType.Loan)
					{
						query = string.Format(SearchQueryIsbn, isxn);
					}
				}
				else
				{
					//search on both if there is no request to go by
					query = string.Format("({0} or {1})", string.Format(SearchQueryIssn, isxn), string.Format(SearchQueryIsbn, isxn));
				}
			}

			query += BuildLimitTypeQuery() + BuildLimitSubTypeQuery() + BuildLimitOtherQuery();
			Search(query);
		}

		/// <summary>
		/// The comma count picks the query type. With two commas, a leading "=" is stripped and the
		/// corporate-name query is used; otherwise the personal-name query is used. Zero commas or
		/// more than three show an error and nothing is searched.
		/// </summary>
		private void barButtonSearchDerived_ItemClick(object sender, ItemClickEventArgs e)
		{
			var query = string.Empty;
			var derived = (string)barEditDerived.EditValue;
			var commaMatches = Regex.Matches(derived, ",");
			//if only author, title, look for 1 comma
			//if personal name or corporate name, look for 2 commas
			//if personal name title or corporate name title, look for 3 commas
			switch (commaMatches.Count)
			{
				case 1:
					query = string.Format(SearchQueryAuthorTitle, derived);
					break;
				case 2:
					//if corporate name, starts with "="
					if (derived.StartsWith("="))
					{
						query = string.Format(SearchQueryCorpName, derived.Substring(1));
					}
					else
					{
						query = string.Format(SearchQueryPersonalName, derived);
					}
					break;
				case 3:
					query = string.Format(SearchQueryDerivedTitle, derived);
					break;
				default:
					XtraMessageBox.Show(this, "Unrecognized derived search", "Search Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
			}
			query += BuildLimitTypeQuery() + BuildLimitSubTypeQuery() + BuildLimitOtherQuery();
			Search(query);
		}

		/// <summary>
		/// Shares currentSearchRequest with normal searches, so starting a scan cancels any pending
		/// search. The new Guid is assigned after cancelling, so the cancelled operation's
		/// completion fails the Guid check.
		/// </summary>
		private void barButtonScanTitle_ItemClick(object sender, ItemClickEventArgs e)
		{
			tabControlSearchResults.SelectedTabPage = tabPageScanResults;
			gridControlScanResults.DataSource = null;
			searchService.CancelAsync(currentSearchRequest);

			var request = new WorldCatSearching.ScanRequest();
			request.ScanClause = string.Format("(ti exact \"{0}\")", barEditScanTitle.EditValue);
			request.MaximumTerms = 25;
			request.ResponsePosition = 12; //center the scan term in the grid on the term they were actually looking for

			currentSearchRequest = Guid.NewGuid();
			SetSearchStatus("Searching...");
			searchService.ScanOperationAsync(request, currentSearchRequest);
		}

		/// <summary>
		/// Results for an older Guid return early; a cancelled scan only logs. Errors and missing
		/// results are reported, and the status is cleared at the end.
		/// </summary>
		private void searchService_ScanOperationCompleted(object sender, WorldCatSearching.ScanOperationCompletedEventArgs e)
		{
			SetSearchStatus("Processing results");
			if ((Guid)e.UserState != currentSearchRequest)
			{
				log.Debug("Result is not for the current request");
				return;
			}
			if (e.Cancelled)
			{
				log.Debug("Result is from a cancelled request");
			}
			else if (e.Error != null)
			{
				log.Debug(e.Error);
				XtraMessageBox.Show(this, e.Error.Message, "Search Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else if (e.Result != null)
			{
				var response = e.Result;
				gridControlScanResults.DataSource = response.Terms;
				// Row handle 11 is the twelfth row, matching ResponsePosition 12 in the request,
				// so the focused row is the term the user typed.
				gridViewScanResults.FocusedRowHandle = 11;
			}
			else
			{
				XtraMessageBox.Show(this, "The search result received is invalid.", "Invalid Search Result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			SetSearchStatus(string.Empty);
		}

		private void barButtonSearchKeyword_ItemClick(object sender, ItemClickEventArgs e)
		{
			var query = string.Format(SearchQueryKeywordAll, barEditKeyword.EditValue) + BuildLimitTypeQuery() + BuildLimitSubTypeQuery() + BuildLimitOtherQuery();
			Search(query);
		}

		/// <summary>
		/// The raw text plus limits is searched. Then the text without limits and the current
		/// filter criteria are added to the dropdown, unless Contains already finds an equal entry.
		/// </summary>
		private void barButtonSearchCustom_ItemClick(object sender, ItemClickEventArgs e)
		{
			Search(barEditSearchCustom.EditValue + BuildLimitTypeQuery() + BuildLimitSubTypeQuery() + BuildLimitOtherQuery());

			var query = new CustomOclcSearch();
			query.OclcSearchString = barEditSearchCustom.EditValue.ToString();
			query.CriteriaOperator = oclcSearchFilterControl.FilterCriteria;

			if (!repositoryItemCustom.Items.Contains(query))
			{
				repositoryItemCustom.Items.Add(query);
			}
		}

		/// <summary>
		/// Cancels any pending search first. Example: NextRecordPosition 51 with 25 grid rows, and
		/// 51 &gt; 26, so cached Records[25..49] are added locally and the grid shows 50 rows. With
		/// 50 rows, 51 &gt; 51 fails, so the next page is requested from position 51 and merged
		/// later by ProcessSearchResult.
		/// </summary>
		private void barButtonMore_ItemClick(object sender, ItemClickEventArgs e)
		{
			searchService.CancelAsync(currentSearchRequest);

			//if there is no current response, we can't do a more search
			if (currentResponse == null) return;

			//if we already have the records we need display what we have and then do more searching
			if (currentResponse.NextRecordPosition > dataTableSearchResults.Rows.Count + 1)
			{
				for (var i = dataTableSearchResults.Rows.Count; i < currentResponse.NextRecordPosition - 1; i++)
				{
					AddRecord(currentResponse.Records[i]);
				}
				UpdateRecordCount();
			}
			else
			{
				var request = new WorldCatSearching.SearchRetrieveRequest();
				request.Query = currentResponse.EchoedSearchRetrieveRequest.Query;
				request.StartRecord = currentResponse.NextRecordPosition;

				currentSearchRequest = Guid.NewGuid();
				SetSearchStatus("Retrieving more results...");
				searchService.SearchRetrieveOperationAsync(request, currentSearchRequest);
			}
		}

		/// <summary>
		/// A query already in cachedResponses reloads the grid from the whole cached response, with
		/// clearing and no network call. Otherwise a first page from record 1 is requested under a
		/// new Guid.
		/// </summary>
		public void Search(string query)
		{
			log.DebugFormat("Search Query: {0}", query);
			searchService.CancelAsync(currentSearchRequest);

			tabControlSearchResults.SelectedTabPage = tabPageSearchResults;
			if (cachedResponses.ContainsKey(query))
			{
				log.DebugFormat("Using cached result for {0}", query);
				currentResponse = cachedResponses[query];
				LoadResponse(currentResponse, true);
			}
			else
			{
				log.DebugFormat("Submitting Search Query: {0}", query);
				var request = new WorldCatSearching.SearchRetrieveRequest();
				request.Query = query;
				request.StartRecord = 1;
				currentSearchRequest = Guid.NewGuid();
				SetSearchStatus("Searching...");
				searchService.SearchRetrieveOperationAsync(request, currentSearchRequest);
			}
		}

		/// <summary>
		/// Stale, cancelled and failed results each return early. Only a valid result reaches
		/// ProcessSearchResult, which caches or merges it and loads the grid.
		/// </summary>
		private void searchService_SearchRetrieveOperationCompleted(object sender, WorldCatSearching.SearchRetrieveOperationCompletedEventArgs e)
		{
			SetSearchStatus("Processing results");
			if ((Guid)e.UserState != currentSearchRequest)
			{
				log.Debug("Result is not for the current request");
				return;
			}
			if (e.Cancelled)
			{
				log.Debug("Result is from a cancelled request");
				return;
			}
			if (e.Error != null)
			{
				log.Error("An error occurred during OCLC search");
				log.Error(e.Error.Message);
				if (log.IsDebugEnabled) log.Debug(e.Error);
				XtraMessageBox.Show(this, string.Format("An error occurred during OCLC search:\r\n{0}", e.Error.Message), "Search Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (e.Result != null)
			{
				var response = e.Result;
				ProcessSearchResult(response, true);
			}
			else
			{
				XtraMessageBox.Show(this, "The search result received is invalid.", "Invalid Search Result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Holdings use no Guid check. The HoldingsRequestKey passed as UserState identifies the
		/// request, and every non-empty result is cached under it, even when it is not for the
		/// current request, so a later request for the same key can reuse it.
		/// </summary>
		private void searchHoldingsService_SearchRetrieveOperationCompleted(object sender, WorldCatSearching.SearchRetrieveOperationCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				log.Debug("Holdings result is from a cancelled request");
				return;
			}
			if (e.Error != null)
			{
				log.Debug(e.Error);
				XtraMessageBox.Show(this, e.Error.Message, "Holdings Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (e.Result != null)
			{
				var response = e.Result;
				if (response.Records.Count == 0)
				{
					log.Debug("No records in holdings result");
					SetHoldingStatus("No holdings");
				}
				else
				{
					WorldCatSearching.Holdings holdings;
					var key = (HoldingsRequestKey)e.UserState;
					// The first cached holdings for a key win; a later response for the same key
					// is not stored and the cached value is shown.
					if (cachedHoldings.ContainsKey(key))
					{
						holdings = cachedHoldings[key];
					}
					else
					{
						holdings = response.Records[0].Holdings;
						cachedHoldings.Add(key, holdings);
					}
					if (key == currentHoldingsRequestKey)
					{
						log.Debug("Holdings result is for the current request");
						// Holdings count as local only when both the response's and the current
						// record's document types are non-empty and the response's type is in
						// _localHoldingsDocumentTypes, compared case-insensitively.
						var isLocalHoldingsRequest = !string.IsNullOrEmpty(response.Records[0].PrimaryDocumentType) &&
							!string.IsNullOrEmpty(currentRecord.PrimaryDocumentType) &&
							_localHoldingsDocumentTypes.Contains(response.Records[0].PrimaryDocumentType, StringComparer.OrdinalIgnoreCase);
						ProcessHoldings(key.HoldingsRequest, holdings, isLocalHoldingsRequest);
					}
					else
					{
						log.Debug("Holdings result is not for the current request");
					}
				}
			}
			else
			{
				XtraMessageBox.Show(this, "The holdings result received is invalid.", "Invalid Holdings Result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Caches by the echoed query under a lock; grid loading happens outside the lock. A new
		/// query is cached and shown after clearing the grid. For a cached query, a response with a
		/// later NextRecordPosition has its records appended to the cached entry.
		/// </summary>
		private void ProcessSearchResult(WorldCatSearching.SearchRetrieveResponse response, bool loadResponse)
		{
			WorldCatSearching.SearchRetrieveResponse loadedResponse = null;
			WorldCatSearching.SearchRetrieveResponse processedResponse;
			var clearFirst = true;
			lock (cachedResponses)
			{
				if (!cachedResponses.ContainsKey(response.EchoedSearchRetrieveRequest.Query))
				{
					log.Debug("Cached response not found");
					processedResponse = response;
					cachedResponses.Add(response.EchoedSearchRetrieveRequest.Query, response);
					loadedResponse = response;
				}
				else
				{
					log.Info("Cached response found");
					loadedResponse = cachedResponses[response.EchoedSearchRetrieveRequest.Query];
					if (loadedResponse.NextRecordPosition < response.NextRecordPosition)
					{
						loadedResponse.Records.AddRange(response.Records);
						loadedResponse.NextRecordPosition = response.NextRecordPosition;
					}

					// When the query is the one on screen (More paging), only the new page is
					// appended without clearing. Example: 50 cached rows plus a 50-record page
					// gives 100 rows. Any other cached query reloads the whole merged response
					// after clearing.
					if (currentResponse != null && currentResponse.EchoedSearchRetrieveRequest.Query == response.EchoedSearchRetrieveRequest.Query)
					{
						log.Debug("Cached response is current response");
						clearFirst = false;
						processedResponse = response;
					}
					else
					{
						log.Debug("Cached response is not current response");
						processedResponse = loadedResponse;
					}
				}
			}

			// With loadResponse false, only the cache is updated and the grid and currentResponse
			// are left as they are.
			if (loadResponse)
			{
				log.Info("Loading response");
				currentResponse = loadedResponse;
				LoadResponse(processedResponse, clearFirst);
			}
		}

		private void LoadResponse(WorldCatSearching.SearchRetrieveResponse response, bool clearFirst)
		{
			if (clearFirst)
				dataTableSearchResults.Clear();

			foreach (var item in response.Records)
			{
				AddRecord(item);
			}
			UpdateRecordCount();
		}

		/// <summary>
		/// Example: 50 rows of 120 gives "50 of 120 results displayed" with More enabled; at 120 of
		/// 120 More is disabled.
		/// </summary>
		private void UpdateRecordCount()
		{
			if (currentResponse != null)
			{
				SetSearchStatus(string.Format("{0} of {1} results displayed", dataTableSearchResults.Rows.Count, currentResponse.NumberOfRecords));
				barButtonMore.Enabled = dataTableSearchResults.Rows.Count < currentResponse.NumberOfRecords;
			}
			else
			{
				SetSearchStatus("No results");
			}
		}

		/// <summary>
		/// Values are written by column index, so the order must match dataTableSearchResults'
		/// columns. Column 4 takes the ISBN unless it is an empty string, else the ISSN. Column 5
		/// is "Date1;Date2", or empty without general information. Column 11 stores the record
		/// object itself.
		/// </summary>
		private void AddRecord(WorldCatSearching.Record record)
		{
			var row = dataTableSearchResults.NewRow();
			row[0] = record.RecordPosition;
			row[1] = record.Author;
			row[2] = record.Title;
			row[3] = record.PrimaryDocumentType;
			if (record.Isbn != string.Empty)
			{
				row[4] = record.Isbn;
			}
			else
			{
				row[4] = record.Issn;
			}
			var marcInfo = record.RecordData.GeneralInformation;
			if (marcInfo != null)
			{
				row[5] = string.Format("{0};{1}", marcInfo.Date1, marcInfo.Date2);
			}
			else
			{
				row[5] = string.Empty;
			}
			row[6] = record.PublisherName;
			row[7] = record.Owned;
			row[8] = record.HoldingsCount;
			row[9] = record.L;
			row[10] = record.Oclc;
			row[11] = record;

			dataTableSearchResults.Rows.Add(row);
		}

		private void ClearHoldings()
		{
			ClearHoldings(false);
		}

		/// <summary>
		/// Grids are detached before their tables are cleared. The lender list and its count are
		/// cleared only when asked; the parameterless overload keeps them.
		/// </summary>
		private void ClearHoldings(bool clearLenders)
		{
			SetHoldingStatus(string.Empty);
			SetHoldingInfo(string.Empty);

			gridControlHoldingsDefault.DataSource = null;
			gridControlHoldingsDefault.DataMember = string.Empty;
			gridControlHoldingsLocal.DataSource = null;
			gridControlHoldingsLocal.DataMember = string.Empty;

			dataTableHoldingsDefault.Rows.Clear();
			dataTableHoldingsLocal.Rows.Clear();
			if (clearLenders)
			{
				listBoxLenders.Items.Clear();
				RefreshLenderCount();
			}

			//clear out the grouping sorting
			holdingsGroupSort = new List<string>();
		}

		/// <summary>
		/// Skipped while the form is disposing or disposed. Otherwise the symbol is removed from
		/// _requestedSymbols and its token source is disposed. Any failure is logged and not
		/// rethrown, so callers carry on.
		/// </summary>
		private void CleanupTokenSource(string symbol, CancellationTokenSource tokenSource)
		{
			if (Disposing || IsDisposed)
			{
				log.Debug("Skipping cleanup of token source.");
				return;
			}
			try
			{
				log.DebugFormat("Removing {0} from requested symbols", symbol);
				_requestedSymbols.Remove(symbol);
				log.DebugFormat("Cleaning up supplier profile token for {0}", symbol);
				if (tokenSource != null) tokenSource.Dispose();
			}
			catch (Exception ex)
			{
				log.ErrorFormat("Error cleaning up token source for {0}. {1}", symbol, ex.Message);
				if (log.IsDebugEnabled) log.Error(ex);
			}
		}

		/// <summary>
		/// An empty exceptForSymbol cancels every lookup. Keys are snapshotted with ToArray because
		/// CleanupTokenSource removes entries during the loop. For each symbol, the token source is
		/// cancelled and disposed and any cached supplier profile is dropped.
		/// </summary>
		private void CancelAndDisposeSupplierProfileLookups(string exceptForSymbol = "")
		{
			try
			{
				//cancel any current supplier profile lookups, except for the one we're pre-emptively checking for
				if (_requestedSymbols.Count > 0)
				{
					foreach (var symbol in _requestedSymbols.Keys.ToArray().Reverse())
					{
						if (string.IsNullOrEmpty(exceptForSymbol) || symbol.Equals(exceptForSymbol) == false)
						{
							var tokenSource = _requestedSymbols[symbol];
							log.DebugFormat("Attempting cancellation of supplier profile lookup for {0}", symbol);
							try
							{
								//cancel any outstanding requests
								tokenSource.Cancel();
								//cleanup the token source
								CleanupTokenSource(symbol, tokenSource);
								//remove any cached profile for the symbol
								AtlasWeb.Oclc.PoliciesDirectory.SupplierProfile removedProfile;
								// TryRemove returns false when no profile was cached for the
								// symbol, which is not treated as an error.
								if (_supplierProfiles.TryRemove(symbol, out removedProfile))
								{
									log.DebugFormat("Reset profile result for {0}", symbol);
								}
							}
							catch (ObjectDisposedException)
							{
								//already disposed, skip
							}
							catch (OperationCanceledException)
							{
								//cancelled prior to receiving result, ignore
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Per-symbol disposal and cancellation exceptions are caught inside the loop so
				// other symbols still get processed. This outer catch only logs whatever escapes.
				log.DebugFormat("Error cancelling supplier profile cleanup. {0}", ex.Message);
				if (log.IsDebugEnabled) log.Error(ex);
			}
		}
	}
}
