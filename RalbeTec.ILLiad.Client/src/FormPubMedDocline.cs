using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using RalbeTec.Nlm.PubMed;
using RalbeTec.ILLiad.DomainLogic.Utility;
using DevExpress.XtraEditors.Controls;
using RalbeTec.Nlm.Entrez.Models;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using RalbeTec.ILLiad.Client.Controls.ScriptedBrowser;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainLogic;
using System.Collections.Concurrent;
using RalbeTec.ILLiad.DomainObjects;
using System.Threading;
using System.Linq;
using System.IO;
using SqlConfiguration = RalbeTec.Configuration;
using ClientPermission = RalbeTec.ILLiad.DomainObjects.Enumerations.ClientPermission;
using BarButtonItem = DevExpress.XtraBars.BarButtonItem;

namespace RalbeTec.ILLiad.Client
{
	public class FormPubMedDocline : FormRequestBase
	{
		#region Fields

		/// <summary>
		/// The logger used to write log data for this class.
		/// </summary>
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// The cached responses, which are the result of a PubMed search.
		/// </summary>
		private static Dictionary<string, SearchResponse> cachedResponses = new Dictionary<string, SearchResponse>();

		/// <summary>
		/// The <see cref="SearchResponse"/> for the <see cref="DataTable"/> of search results.
		/// </summary>
		private SearchResponse currentResponse;

		/// <summary>
		/// The cancellation token source to cancel the searching process.
		/// </summary>
		private CancellationTokenSource _currentToken;

		/// <summary>
		/// The PubMed instance used to start the search process.
		/// </summary>
		private EntrezPubMed _pubMed;

		/// <summary>
		/// The <see cref="IProgress{T}"/> instance which is used to report searching progress.
		/// </summary>
		private Progress<SearchProgress> _progressReporter;

		/// <summary>
		/// The <see cref="Task{TResult}"/> that is currently executing the search process.
		/// </summary>
		private Task<SearchResponse> _currentSearch = null;

		/// <summary>
		/// The service used to remove stop words from search terms.
		/// </summary>
		private StopwordRemovalService _stopwordService;

		/// <summary>
		/// The current user interface task scheduler.
		/// </summary>
		private TaskScheduler _uiScheduler;

        /// <summary>
        /// The customization service which allows stop words to be customized.
        /// </summary>
        private SqlConfiguration.Customization customization;

        /// <summary>
        /// Contains contents of standard pubmed stop word file.
        /// </summary>
        private static string _pubMedStopwords = null;

        /// <summary>
        /// Object used for locking while retrieving pubmed stop words.
        /// </summary>
        private static object _stopwordLock = new object();

		/// <summary>
		/// The table holding the search results shown in the results grid.
		/// </summary>
		private DataTable dataTableSearchResults = new DataTable();

		/// <summary>
		/// Indicates whether the form is used without a parent request form.
		/// </summary>
		private bool standalone = true;

		/// <summary>
		/// Indicates whether the staff user may send docline requests for the current request.
		/// </summary>
		private bool doclineEnabled = true;

        #endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="FormPubMedDocline"/> class.
		/// </summary>
		public FormPubMedDocline()
		{
			InitializeComponent();
			FormUtility.DisableRibbonAnimations(ribbon);
			// Logs exceptions from tasks whose result was never observed. Cancellations and
			// disposals are expected when searches are replaced or the form closes, so they are
			// ignored, including when nested inside other exceptions.
			TaskScheduler.UnobservedTaskException += (sender, args) =>
			{
				foreach (Exception e in args.Exception.InnerExceptions)
				{
					if (ExceptionUtility.FindRecursiveException(typeof(OperationCanceledException), e) == null &&
						ExceptionUtility.FindRecursiveException(typeof(ObjectDisposedException), e) == null)
					{
						log.ErrorFormat("Unobserved Task Exception: {0}", e.Message);
						if (log.IsDebugEnabled) log.Error(e);
					}
				}
			};
			// Must run after InitializeComponent on the UI thread. The scheduler and the Progress
			// instance capture the current synchronization context there.
			InitializePubMed();
		}

		#region Properties

		/// <summary>
		/// Indicates whether the form is being used without a parent request form.
		/// If true, the docline tab will be hidden.  Otherwise, it will be shown.  This is true by default.
		/// </summary>
		public bool Standalone
		{
			// Standalone hides the Docline tab and disables Docline search. The setter also
			// applies the current doclineEnabled value.
			get { return standalone; }
			set 
			{ 
				this.standalone = value;
				this.tabPageDocline.PageVisible = !standalone;
				this.barButtonDoclineSearch.Enabled = !standalone && doclineEnabled;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Gets the text within the specified <see cref="Item"/> and its child items.
		/// </summary>
		/// <param name="item">The <see cref="Item"/> for which to get the text.</param>
		/// <returns>The text within the specified <see cref="Item"/> and its child items.</returns>
		private string GetItemText(Item item)
		{
			if (item == null)
				return string.Empty;

			string retValue;
			// Only these three list types are flattened into one comma-separated string of their
			// children's text. Any other item, including other lists, uses its own Text values
			// joined by spaces.
			if (item.Type == ItemType.List && item.Items != null &&
				(item.Name.Equals("PubTypeList", StringComparison.OrdinalIgnoreCase) || 
				item.Name.Equals("LangList", StringComparison.OrdinalIgnoreCase) ||
				item.Name.Equals("AuthorList", StringComparison.OrdinalIgnoreCase)))
			{
				StringBuilder stringBuilder = new StringBuilder();
				for (int index = 0; index < item.Items.Length; index++)
				{
					string text = GetItemText(item.Items[index]);
					if (!string.IsNullOrEmpty(text))
					{
						// The separator is added only before a non-empty child after the first
						// index, so empty children add no separator.
						if (index > 0)
						{
							stringBuilder.Append(", ");
						}
						stringBuilder.Append(text);
					}
				}
				retValue = stringBuilder.ToString();
			}
			else
			{
				if (item.Text == null)
					retValue = string.Empty;
				else
					//  Join excluding any empty data that may be present.
					retValue = string.Join(" ", item.Text.Where(s => !string.IsNullOrEmpty(s)));
			}

			return retValue.Trim();
		}

		/// <summary>
		/// Adds the specified search response record to the <see cref="dataTableSearchResults"/> result data.
		/// </summary>
		/// <param name="summary">The PubMed search record to process.</param>
		private void AddRecord(DocSum summary)
		{
			// The PMID column is filled first and separately from the items. Import and the
			// abstract view read it by name.
			DataRow dataRow = dataTableSearchResults.NewRow();
			dataRow["PMID"] = summary.Id;
			foreach (var item in summary.Item)
			{
				// Each item is guarded on its own, so one bad value only leaves that cell empty
				// and the rest of the row is still added.
				try
				{
					// Items whose name has no column are skipped. LoadResponse creates the columns
					// before any row is added.
					if (dataTableSearchResults.Columns.Contains(item.Name))
					{
						//  Convert to an indexer here because the column name may be invalid for dataRow attribute access.
						dataRow[dataTableSearchResults.Columns.IndexOf(item.Name)] = GetItemText(item);
					}
				}
				catch (Exception ex)
				{
					log.Error(ex.Message);
					if (log.IsDebugEnabled) log.Error(ex);
				}
			}
			dataTableSearchResults.Rows.Add(dataRow);
		}

		/// <summary>
		/// Loads the specified PubMed search response object records into the results grid.
		/// </summary>
		/// <param name="response">The PubMed search response object to process and load to the results grid.</param>
		/// <param name="clearFirst">Indicates whether previous results should be cleared.</param>
		private void LoadResponse(SearchResponse response, bool clearFirst)
		{
			try
			{
				// Clearing the columns as well as the rows lets a new query's column set replace
				// the old one.
				if (clearFirst)
				{
					dataTableSearchResults.Clear();
					dataTableSearchResults.Columns.Clear();
				}

				//  Ensure we can check for pmid exists
				if (!dataTableSearchResults.Columns.Contains("PMID"))
				{
					dataTableSearchResults.Columns.Add("PMID");
					dataTableSearchResults.Columns["PMID"].ReadOnly = true;
				}

				// All missing columns are built from every DocSum before any row is added, so a
				// field that appears only in a later record still has a column.
				foreach (var docSum in response.DocSums)
				{
					//  Generate missing columns
					foreach (var item in docSum.Value.Item.Where(i => !dataTableSearchResults.Columns.Contains(i.Name)))
					{
						dataTableSearchResults.Columns.Add(item.Name);
						dataTableSearchResults.Columns[item.Name].ReadOnly = true;
					}
				}

				//  Load the docsums into the results table.
				foreach (var docSum in response.DocSums)
				{
					AddRecord(docSum.Value);
				}
			}
			catch (Exception e)
			{
				log.Error(e);
				throw;
			}

			gridControlResults.DataSource = dataTableSearchResults;

			//  Added to improve autopopulate performance.
			gridViewResults.BeginUpdate();
			try
			{
				// The grid columns are rebuilt only when the column count changed. This keeps the
				// user's layout when more results are appended.
				if (gridViewResults.Columns.Count != dataTableSearchResults.Columns.Count)
				{
					gridViewResults.PopulateColumns(dataTableSearchResults);
				}
			}
			finally
			{
				gridViewResults.EndUpdate();
			}

			// More stays enabled while the grid shows fewer rows than the total the server
			// reported for this query.
			this.barButtonMore.Enabled = dataTableSearchResults.Rows.Count < currentResponse.NumberOfRecords;
			UpdateRecordCount();
			Layouts.RegisterLayout(this.gridViewResults, "FormPubMedDocline/gridViewResults");

			if (tabControlPubMed.SelectedTabPage != tabPageSearching)
			{
				tabControlPubMed.SelectedTabPage = tabPageSearching;
			}
		}

		/// <summary>
		/// Processes the given Search Response and caches it if necessary (based on the query). If the loadResponse argument is true, then the response will also be loaded into the form.
		/// </summary>
		/// <param name="response">The results from the server</param>
		/// <param name="loadResponse">Indicates whether the result should be loaded into the form after being cached.</param>
		private void ProcessResponse(SearchResponse response, bool loadResponse)
		{
			SearchResponse cachedResponse = null;
			SearchResponse responseToLoad = null;
			var clearLoaded = true;

			//  Cache the response
			if (!cachedResponses.ContainsKey(response.OriginalQuery))
			{
				log.Info("Cached response not found");
				responseToLoad = response;
				cachedResponses.Add(response.OriginalQuery, response);
				cachedResponse = response;
			}
			else
			{
				log.Info("Cached response found");
				cachedResponse = cachedResponses[response.OriginalQuery];

				//  If requested postion is after the cachedResponse's currently stored records, add any new records to the cached response.
				if (cachedResponse.NextRecordPosition < response.NextRecordPosition)
				{
					//  Add any missing DocSum records
					foreach (var docSum in response.DocSums.Where(s => !cachedResponse.DocSums.ContainsKey(s.Key)))
					{
						cachedResponse.DocSums.Add(docSum.Key, docSum.Value);
					}

					cachedResponse.NextRecordPosition = response.NextRecordPosition;
				}

				// When the query is the one already shown, only the new page is appended to the
				// grid (clearLoaded is false). Switching back to an older query reloads its whole
				// cached set into a cleared grid.
				if (currentResponse != null && currentResponse.OriginalQuery == response.OriginalQuery)
				{
					log.Info("Cached response is current response");
					//  Set the current request to be loaded, and do not clear loaded data.
					clearLoaded = false;
					responseToLoad = response;
				}
				else
				{
					log.Info("Cached response is not current response");

					//  Set the cached response as the responseToLoad to load all results
					responseToLoad = cachedResponse;
				}
			}

			if (loadResponse)
			{
				log.Info("Loading response");
				// currentResponse always points at the cached object, not the page just received.
				// Its NumberOfRecords and NextRecordPosition drive the More button and the status
				// count.
				currentResponse = cachedResponse;
				LoadResponse(responseToLoad, clearLoaded);
			}
		}

		/// <summary>
        /// Removes the diacritics from the specified input string.
		/// </summary>
		/// <param name="input">The input string.</param>
		/// <returns>The input string with diacritics removed.</returns>
		private string RemoveDiacritics(string input)
		{
			// FormD splits an accented letter into its base letter followed by a non-spacing mark.
			// Dropping the marks turns "café" into "cafe". Other characters pass through
			// unchanged.
			string result = input.Normalize(NormalizationForm.FormD);
			StringBuilder stringBuilder = new StringBuilder();

			for (int index = 0; index < result.Length; index++)
			{
				Char currentCharacter = result[index];
				if (CharUnicodeInfo.GetUnicodeCategory(currentCharacter) != UnicodeCategory.NonSpacingMark)
				{
						stringBuilder.Append(currentCharacter);
				}
			}

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Searches the docline using the PubMed API.
		/// </summary>
		/// <param name="request">The <see cref="SearchRequest"/> for the record to search.</param>
		private void SearchPubMed(SearchRequest request)
		{
			// Each search gets its own token source, so cancelling it affects only this request.
			_currentToken = new CancellationTokenSource();
			_currentSearch = _pubMed.SearchAsync(request, _currentToken.Token, _progressReporter);

			// The continuation runs on the UI scheduler, so it can show message boxes and update
			// the grid directly. Errors are checked before cancellation. A faulted search reports
			// its inner messages and loads nothing.
			_currentSearch.ContinueWith(responseResult =>
			{
				try
				{
					if (responseResult.Exception != null)
					{
						AggregateException exceptions = responseResult.Exception.Flatten();
						log.ErrorFormat("Error searching PubMed. {0}", exceptions.Message);
						if (log.IsDebugEnabled) log.Error(exceptions);
						StringBuilder stringBuilder = new StringBuilder();
						foreach (Exception exception in exceptions.InnerExceptions)
						{
							log.Error(exception.Message);
							stringBuilder.Append(exception?.Message ?? string.Empty);
						}

						DevExpress.XtraEditors.XtraMessageBox.Show(this,
							string.IsNullOrEmpty(stringBuilder.ToString()) ? 
								string.Format("An error occurred while searching PubMed.\r\n\r\n{0}", exceptions.Message) : 
								stringBuilder.ToString(), "Search Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					if (responseResult.IsCanceled)
					{
						return;
					}

					if (responseResult.Result != null)
					{
						var response = responseResult.Result;
						ProcessResponse(response, true);
					}
					else
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(this, "Error retrieving search result", "Notice");
					}
				}
				finally
				{
					// Clears the search handles whatever the outcome, so Search only tries to
					// cancel a search that is still in flight.
					_currentSearch = null;
					_currentToken = null;
				}
			}, _uiScheduler);
		}

		/// <summary>
		/// Searches the specified query, which checks for cached search results first and otherwise queries the server adding a <see cref="Task{TResult}"/> to the queue of tasks.
		/// </summary>
		/// <param name="query">The search query string.</param>
		private void Search(string query)
		{
			// The cache key is the query with diacritics removed, matching the text sent in the
			// SearchRequest. A cache hit reloads the grid from memory and never touches the
			// network.
			if (cachedResponses.ContainsKey(RemoveDiacritics(query)))
			{
				currentResponse = cachedResponses[RemoveDiacritics(query)];
				LoadResponse(currentResponse, true);
			}
			else
			{
				//  Cancel any current searching
				if (_currentSearch != null && _currentToken != null)
				{
					var currentRequest = _currentSearch.AsyncState as SearchRequest;
					log.InfoFormat("Cancelling search {0}", _currentSearch.Id);
					if (currentRequest != null)
					{
						log.DebugFormat("Cancelled Search Request. Database: {0}. Query: {1}. Start Record: {2}. Max Records: {3}", currentRequest.Database,
							currentRequest.Query, currentRequest.StartRecord, currentRequest.MaximumRecords);
					}
					_currentToken.Cancel();
				}

				var request = new SearchRequest(RemoveDiacritics(query));
				SearchPubMed(request);
			}
		}

		/// <summary>
		/// Updates the current <see cref="DataTable"/> result row count.
		/// </summary>
		private void UpdateRecordCount()
		{
			if (currentResponse != null)
			{
				barStaticStatus.Caption = string.Format("{0} of {1} results displayed", 
					dataTableSearchResults.Rows.Count, 
					currentResponse.NumberOfRecords);
			}
			else
			{
				barStaticStatus.Caption = "No results";
			}
		}

		/// <summary>
		/// Gets a keyword string based on the given title and author.
		/// </summary>
		/// <param name="title">The title of the transaction.</param>
		/// <param name="author">The author of the transaction.</param>
		/// <returns></returns>
		private string GetKeywordString(string title, string author)
		{
			//	Remove punctuation
			title = Regex.Replace(title, @"[\\/;:,.&?]", string.Empty).ToLower();
			author = Regex.Replace(author, @"[\\/;:,.&?]", string.Empty).ToLower();

			return string.Format("{0} {1}", _stopwordService.RemoveStopWord(title), _stopwordService.RemoveStopWord(author)).Trim();
		}

		/// <summary>
		/// Sets the default search parameters for the form which are composed of data from the transaction tracking system.
		/// </summary>
		private void SetDefaultSearchParameters()
		{
			if (currentRequest != null && currentRequest.Transaction != null)
			{
				// Use try to prevent errors here from locking up PubMed
				try
				{
					//  Add Author, Pagination, and year to the Combined search.
					string component;
					if (!String.IsNullOrEmpty(currentRequest.Transaction.PhotoArticleAuthor))
					{
						//	Remove punctuation
						component = Regex.Replace(_stopwordService.RemoveStopWord(currentRequest.Transaction.PhotoArticleAuthor), @"[\\/;:,.&?]( ){0,}", " ").Trim();
						barEditAuthor.EditValue = component;
						repositoryAuthor.Items.Add(component);
						barButtonSearchCombined.Enabled = true;
					}
					if (!String.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalInclusivePages))
					{
						// Take first page
						var pages = currentRequest.Transaction.PhotoJournalInclusivePages.Split(new[] { '-' }, 2, StringSplitOptions.RemoveEmptyEntries);
						int page;
						if (pages.Length > 0 && Int32.TryParse(pages[0], out page))
						{
							component = page.ToString();
							barEditPagination.EditValue = component;
							repositoryPagination.Items.Add(component);
							barButtonSearchCombined.Enabled = true;
						}
					}
					if (!String.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalYear))
					{
						ParsePublicationDate();
						barButtonSearchCombined.Enabled = true;
					}
					//  Set UniqueId from PubMedId.
					if (!String.IsNullOrEmpty(currentRequest.Transaction.PubMedId) || !String.IsNullOrEmpty(currentRequest.Transaction.EspNumber))
					{
						//	Remove punctuation
						component = string.Empty;
						if (!String.IsNullOrEmpty(currentRequest.Transaction.PubMedId))
						{
							log.Debug(string.Format("Using PMID for PubmedId search: {0}", currentRequest.Transaction.PubMedId));
							component = currentRequest.Transaction.PubMedId;
						}
						else if (!String.IsNullOrEmpty(currentRequest.Transaction.EspNumber))
						{
							log.Debug(string.Format("Using ESPNumber field for PubMedId search: {0}", currentRequest.Transaction.EspNumber));
							component = currentRequest.Transaction.EspNumber;
						}
						component = Regex.Replace(component, @"[\\/;:,.&?]( ){0,}", " ");
						barEditPubMedUniqueId.EditValue = component;
						repositoryPubMedUniqueId.Items.Add(component);
						barButtonSearchPubMedUniqueId.Enabled = true;
					}
					//  Set Title from PhotoArticleTitle.
					if (!String.IsNullOrEmpty(currentRequest.Transaction.PhotoArticleTitle))
					{
						//	Remove punctuation
						component = Regex.Replace(_stopwordService.RemoveStopWord(currentRequest.Transaction.PhotoArticleTitle), @"[\\/;:,.&?]( ){0,}", " ").Trim();
						barEditTitle.EditValue = component;
						repositoryTitle.Items.Add(component);
						barButtonSearchTitle.Enabled = true;
					}

					// This runs outside the null checks above, so GetKeywordString receives title
					// and author exactly as stored on the transaction.
					var keywordString = GetKeywordString(currentRequest.Transaction.PhotoArticleTitle, currentRequest.Transaction.PhotoArticleAuthor);
					//  Set Keyword as combination of title and author.
					if (!string.IsNullOrEmpty(keywordString))
					{
						barEditKeyword.EditValue = keywordString;
						repositoryKeyword.Items.Add(barEditKeyword.EditValue);
						barButtonSearchKeyword.Enabled = true;
					}
				}
				catch (Exception e)
				{
					log.Error("Default Search Parameters could not be set");
					log.Error(e);
				}
			}
			else
			{
				// With no transaction every search field is blanked. The enable logic reads these
				// values as strings.
				barEditAuthor.EditValue = string.Empty;
				barEditPagination.EditValue = string.Empty;
				barEditPublicationDate.EditValue = string.Empty;
				barEditPubMedUniqueId.EditValue = string.Empty;
				barEditTitle.EditValue = string.Empty;
				barEditKeyword.EditValue = string.Empty;
			}
		}

		/// <summary>
		/// Converts a year value into a full century.
		/// </summary>
		/// <param name="year">The year value to convert.</param>
		/// <returns>A year with a full century value (4-digits).</returns>
		private int ConvertYearToFullCentury(int year)
		{
			int retValue = year;
			// Two-digit years go into the current century unless that would put them in the
			// future. In that case they go into the previous century. For example, with
			// DateTime.Now.Year at 2150, fullCentury is 21, so 49 becomes 2149 and 51 becomes
			// 2051.
			int fullCentury = DateTime.Now.Year / 100;
			if ((DateTime.Now.Year) >= (year + (fullCentury * 100)))
			{
				log.DebugFormat("Assuming {0} is for the current century {1}", year, fullCentury * 100);
				retValue = year + (fullCentury * 100);
			}
			else
			{
				log.DebugFormat("Assuming {0} is for the last century {1}", year, (fullCentury - 1) * 100);
				retValue = year + ((fullCentury - 1) * 100);
			}

			log.DebugFormat("Year {0} converted to {1}", year, retValue);
			return retValue;
		}

		/// <summary>
		/// Sets the publication date search value within the ribbon.
		/// </summary>
		/// <param name="year">The publication date year component.</param>
		/// <param name="month">The publication date month component.</param>
		private void SetPublicationDateSearch(string year, string month)
		{
			if (string.IsNullOrEmpty(month))
			{
				barEditPublicationDate.EditValue = year;
				repositoryPublicationDate.Items.Add(year);
			}
			else
			{
				barEditPublicationDate.EditValue = string.Format("{0}/{1}", year, month.PadLeft(2, '0'));
				repositoryPublicationDate.Items.Add(string.Format("{0}/{1}", year, month.PadLeft(2, '0')));
			}
		}

		/// <summary>
		/// Parses a date value into a suitable PubMed search representation.
		/// </summary>
		private void ParsePublicationDate()
		{
			//  Start with ISO like format and then use alternatives
			string pattern;
			int intValue;
			string month = string.Empty;
			string year = string.Empty;

			// A numeric PhotoJournalMonth is kept without leading zeros ("03" becomes "3").
			// SetPublicationDateSearch pads it back to two digits. Only the y[y] branch ignores
			// it, and the later branches that match overwrite it.
			if (Int32.TryParse(currentRequest.Transaction.PhotoJournalMonth, out intValue))
			{
				month = intValue.ToString();
			}

			// The patterns are tried in order and the first match wins. The order matters because
			// "05-2001" would also fit a looser pattern. Each separator class accepts '/', '|' or
			// '-'.
			pattern = @"^(\d{1,2})$";
			log.InfoFormat("Format y[y]: Attempting to match current year ({0}) to {1}", currentRequest.Transaction.PhotoJournalYear, pattern);
			Match regexMatch = Regex.Match(currentRequest.Transaction.PhotoJournalYear, pattern);
			if (regexMatch.Success)
			{
				log.DebugFormat("Regular Expression Match for {0}", pattern);
				intValue = ConvertYearToFullCentury(Int32.Parse(regexMatch.Groups[1].ToString()));
				year = intValue.ToString();
				log.InfoFormat("Parsed Year: {0}", year);
				SetPublicationDateSearch(year, "");
				return;
			}

			// The yyyy-mm form needs a separator after the month even when no day follows, so
			// "2001-05-" matches but "2001-05" does not. The day group is read but never used.
			pattern = @"^(\d{4})[/|\-](\d{2})[/|\-](\d{2})?$";
			log.InfoFormat("Format yyyy-mm[-dd]: Attempting to match current year ({0}) to {1}", currentRequest.Transaction.PhotoJournalYear, pattern);
			regexMatch = Regex.Match(currentRequest.Transaction.PhotoJournalYear, pattern);
			if (regexMatch.Success)
			{
				log.DebugFormat("Regular Expression Match for {0}", pattern);
				year = regexMatch.Groups[1].ToString();
				month = regexMatch.Groups[2].ToString();
				log.InfoFormat("Parsed Month: {0}", month);
				log.InfoFormat("Parsed Year: {0}", year);
				SetPublicationDateSearch(year, month);
				return;
			}
			
			pattern = @"^(\d{2})[/|\-](\d{2}|\d{4})$";
			log.InfoFormat("Format mm-yy[yy]: Attempting to match current year ({0}) to {1}", currentRequest.Transaction.PhotoJournalYear, pattern);
			regexMatch = Regex.Match(currentRequest.Transaction.PhotoJournalYear, pattern);
			if (regexMatch.Success)
			{
				log.DebugFormat("Regular Expression Match for {0}", pattern);
				month = regexMatch.Groups[1].ToString();
				if (regexMatch.Groups[2].ToString().Length == 2)
				{
					intValue = ConvertYearToFullCentury(Int32.Parse(regexMatch.Groups[2].ToString()));
					year = intValue.ToString();
				}
				else
				{
					year = regexMatch.Groups[2].ToString();
				}
				log.InfoFormat("Parsed Month: {0}", month);
				log.InfoFormat("Parsed Year: {0}", year);
				SetPublicationDateSearch(year, month);
				return;
			}
			
			pattern = @"^(\d{2})[/|\-](\d{2})[/|\-](\d{2}|\d{4})$";
			log.InfoFormat("Format mm-dd-yy[yy]: Attempting to match current year ({0}) to {1}", currentRequest.Transaction.PhotoJournalYear, pattern);
			regexMatch = Regex.Match(currentRequest.Transaction.PhotoJournalYear, "^(\\d{2})[/|\\-](\\d{2})[/|\\-](\\d{2}|\\d{4})$");
			if (regexMatch.Success)
			{
				log.DebugFormat("Regular Expression Match for {0}", pattern);
				month = regexMatch.Groups[1].ToString();
				if (regexMatch.Groups[3].ToString().Length == 2)
				{
					intValue = ConvertYearToFullCentury(Int32.Parse(regexMatch.Groups[3].ToString()));
					year = intValue.ToString();
				}
				else
				{
					year = regexMatch.Groups[3].ToString();
				}

				log.InfoFormat("Parsed Month: {0}", month);
				log.InfoFormat("Parsed Year: {0}", year);
				SetPublicationDateSearch(year, month);
				return;
			}

			pattern = @"^(\d{8})$";
			log.InfoFormat("Format yyyymmdd or mmddyyyy: Attempting to match current year ({0}) to {1}", currentRequest.Transaction.PhotoJournalYear, pattern);
			regexMatch = Regex.Match(currentRequest.Transaction.PhotoJournalYear, @"^(\d{8})$");
			if (regexMatch.Success)
			{
				log.DebugFormat("Regular Expression Match for {0}", pattern);
				// Eight digits are read one of two ways. When the first four digits are above
				// 1231, they cannot be a month and day (mmdd), so they are taken as the year of
				// yyyymmdd. Otherwise the value is taken as mmddyyyy. For example, "20011105"
				// gives year 2001, month 11, and "11052001" gives month 11, year 2001.
				if (Int32.Parse(currentRequest.Transaction.PhotoJournalYear.Substring(0, 4)) > 1231)
				{
					// Assume that we are in the yyyyMMdd format.
					log.Debug("Assuming yyyymmdd format");
					intValue = Int32.Parse(currentRequest.Transaction.PhotoJournalYear.Substring(0, 4));
					year = intValue.ToString();
					intValue = Int32.Parse(currentRequest.Transaction.PhotoJournalYear.Substring(4, 2));
					month = intValue.ToString();
				}
				else
				{
					log.Debug("Assuming mmddyyyy format");
					year = Int32.Parse(currentRequest.Transaction.PhotoJournalYear.Substring(4, 4)).ToString();
					intValue = Int32.Parse(currentRequest.Transaction.PhotoJournalYear.Substring(0, 2));
					month = intValue.ToString();
				}

				log.InfoFormat("Parsed Month: {0}", month);
				log.InfoFormat("Parsed Year: {0}", year);
				SetPublicationDateSearch(year, month);
				return;
			}

			// When no pattern matches, the raw year and month are used as typed. This gives
			// "year/mm" when a month exists, or the year alone when it does not.
			SetPublicationDateSearch(currentRequest.Transaction.PhotoJournalYear, currentRequest.Transaction.PhotoJournalMonth);			
		}

		#endregion

		#region Form and Data Control Events

		/// <summary>
		/// Handles the <see cref="FormRequestBase.CurrentRequestChanged"/> event of this form.  Updates search parameters based on the current transaction.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The event's arguments.</param>
		private void FormPubMedDocline_CurrentRequestChanged(object sender, EventArgs e)
		{
			//  Reset form to search tab and clear the result set
			tabControlPubMed.SelectedTabPageIndex = 0;
			// Resets the grid, both browsers and the default search fields before the Docline
			// permission is evaluated for the new request.
			gridControlResults.DataSource = null;
            
            try
            {
                webBrowserCitation.DocumentText = string.Empty;
                // The script is stopped before its browser is blanked, so a running script does
                // not act on the emptied page. COM errors here are expected while the browser is
                // busy and are only logged at debug level.
                scriptedBrowserDocline.StopScript();
                scriptedBrowserDocline.Browser.Stop();
                scriptedBrowserDocline.Browser.DocumentText = string.Empty;
            }
            catch (COMException comEx)
            {
                log.Debug("A com exception occurred while attempting to reset the citation browser and scripted browser on request change.", comEx);
            }
            catch (Exception ex)
            {
                log.Error("An exception occurred while attempting to reset the citation browser and scripted browser on request change.", ex);
            }

			SetDefaultSearchParameters();

			//  Disable docline if we lost permission to the current request or if this is a new request
			if (this.currentRequest != null && this.currentRequest.Transaction != null)
			{
                currentRequest.Transaction.Saved += transaction_Saved;

				var staff = GlobalSettings.StaffUser;
				ClientPermission permission = 0;
				// The Docline permission depends on the process type. Borrowing, lending and
				// article exchange each need their own flag.
				if (currentRequest.Transaction.ProcessType.HasValue)
				{
					switch (currentRequest.Transaction.ProcessType.Value)
					{
						case ProcessType.Borrowing:
							permission = ClientPermission.SendDoclineBorrowingRequest;
							break;
						case ProcessType.Lending:
							permission = ClientPermission.SendDoclineLendingRequest;
							break;
						case ProcessType.ArticleExchange:
							permission = ClientPermission.SendDoclineArticleRequest;
							break;
					}
				}

				doclineEnabled = staff.CheckPermission(permission);
				log.DebugFormat("Permission for {0} to send docline requests: {1}", staff.Username, this.doclineEnabled);
			}
			else
			{
				// With no transaction loaded, every Docline action below is disabled.
				this.doclineEnabled = false;
			}

			//	Allow/disallow import based on request permission
			scriptedBrowserDocline.Enabled = doclineEnabled;
			// Open Docline also needs the script found by LoadBrowserScripts, whose reference is
			// stored in the button's Tag.
			this.barButtonOpenDocline.Enabled = doclineEnabled && (barButtonOpenDocline.Tag != null);
			// Search Selected needs at least one script in its menu and a focused result row.
			this.barButtonItemSearchSelected.Enabled = doclineEnabled && 
														popupMenuDoclineSearchSelected.ItemLinks.Count > 0 &&
														gridViewResults.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle;
			EnableSearchScripts();

			if (!doclineEnabled)
			{
				barButtonImportCitation.Enabled = false;			
			}
			
		}

		/// <summary>
		/// Enables or disables the docline search scripts depending on if transaction contains either a pmid or espnumber and doclineEnabled is true
		/// </summary>
		private void EnableSearchScripts()
		{
			// Docline search scripts need the request to carry a PubMed ID or ESP number.
			// Whitespace-only values count as missing.
			bool idFound = string.IsNullOrWhiteSpace(currentRequest?.Transaction?.PubMedId) == false || string.IsNullOrWhiteSpace(currentRequest?.Transaction?.EspNumber) == false;
			this.barButtonDoclineSearch.Enabled = (doclineEnabled && idFound) && popupMenuDoclineSearch.ItemLinks.Count > 0;
		}

		/// <summary>
		/// Initializes the PubMed platform and any related dependency objects.
		/// </summary>
		private void InitializePubMed()
		{
			// Captures the UI context so search continuations and progress callbacks run on the
			// form's thread. Calling this from a thread without a context would throw.
			_uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();

			Uri configUrl = null;
			// An empty custom URL setting passes null, which leaves EntrezPubMed on its own
			// endpoint.
			if (!String.IsNullOrEmpty(Properties.Settings.Default.NLMEntrezCustomUrl))
			{
				configUrl = new Uri(Properties.Settings.Default.NLMEntrezCustomUrl);
			}

			_pubMed = new EntrezPubMed(configUrl);
			// Progress<T> posts each report to the context it was created on, so ReportProgress
			// may set the status caption directly.
			_progressReporter =
				new Progress<SearchProgress>(progress => { ReportProgress(progress); });
		}

		/// <summary>
		/// Reports search status by updating enum description to the status bar.
		/// </summary>
		/// <param name="progress">The current search progress.</param>
		private void ReportProgress(SearchProgress progress)
		{
			// Prefers the display string of an EnumTypeConverter. It then falls back to the
			// general converter, and last to the raw enum name.
			var converter = TypeDescriptor.GetConverter(progress.State.GetType());
			if (converter != null && converter is EnumTypeConverter)
				barStaticStatus.Caption = ((EnumTypeConverter)converter).ConvertToDisplayString(progress.State);
			else if (converter != null)
				barStaticStatus.Caption = converter.ConvertToString(progress.State);
			else
				barStaticStatus.Caption = Enum.GetName(progress.State.GetType(), progress.State);
		}

		/// <summary>
		/// Handles the ItemClick event of the barButtonMore control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
		private void barButtonMore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			//	Only allow loading more results if there is a current response
			if (currentResponse == null)
			{
				return;
			}

			//  If request is stored, don't resubmit.
			if (currentResponse.NextRecordPosition > dataTableSearchResults.Rows.Count + 1)
			{
				// NextRecordPosition is one-based. When it is ahead of rows + 1, the cache already
				// holds records that are not shown, so all of them are reloaded from memory
				// without another request. Otherwise the next page is fetched starting at
				// NextRecordPosition.
				LoadResponse(currentResponse, true);
			}
			else
			{
				var request = new SearchRequest(currentResponse.OriginalQuery) { StartRecord = currentResponse.NextRecordPosition };
				SearchPubMed(request);
			}
		}

		/// <summary>
		/// Handles the ItemClick event of the barButtonSearchCombined control which searches for the combined search parameter values within the form.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
		private void barButtonSearchCombined_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			//	Remove punctuation
			StringBuilder sb = new StringBuilder();
			// Builds a PubMed query from the filled fields, joined with AND. For example, author
			// "smith j", page "123" and date "2001/05" give "smith j[AU] AND 123[PG] AND
			// 2001/05[DP]".
			if (!String.IsNullOrEmpty(barEditAuthor.EditValue.ToString()))
				sb.Append(String.Format("{0}{1}", Regex.Replace(_stopwordService.RemoveStopWord(barEditAuthor.EditValue.ToString()), @"[\\/;:,.&?]( ){0,1}", "").Trim(), "[AU]"));
			if (!String.IsNullOrEmpty(barEditPagination.EditValue.ToString()))
			{
				if (!String.IsNullOrEmpty(sb.ToString()))
					sb.Append(" AND ");
				sb.Append(String.Format("{0}{1}", Regex.Replace((string)barEditPagination.EditValue, @"[\\/;:,.&?]( ){0,1}", ""), "[PG]"));
			}
			if (!String.IsNullOrEmpty(barEditPublicationDate.EditValue.ToString()))
			{
				if (!String.IsNullOrEmpty(sb.ToString()))
					sb.Append(" AND ");
				sb.Append(String.Format("{0}{1}", (string)barEditPublicationDate.EditValue, "[DP]"));
			}

			// When all three fields are empty, nothing is searched.
			if (!String.IsNullOrEmpty(sb.ToString()))
			{
				Search(sb.ToString());
			}
		}

		/// <summary>
		/// Handles the ItemClick event of the barButtonSearchJournalTitle control, which searches based on journal title.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
		private void barButtonSearchJournalTitle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			//	Remove punctuation
			Search(String.Format("{0}{1}", Regex.Replace(
				_stopwordService.RemoveStopWord((string)barEditJournalTitle.EditValue), @"[\\/;:,.&?]( ){0,1}", "").Trim(), "[TA]"));
		}

		/// <summary>
		/// Handles the ItemClick event of the barButtonSearchKeyword control, which searches keyword as part of the search query.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
		private void barButtonSearchKeyword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			//	Remove punctuation
			Search(String.Format("{0}{1}", Regex.Replace(
				_stopwordService.RemoveStopWord((string)barEditKeyword.EditValue), @"[\\/;:,.&?]( ){0,1}", "").Trim(), "[ALL]"));
		}

		/// <summary>
		/// Handles the ItemClick event of the barButtonSearchPubMedUniqueId control, which search the specified pubmed id as part of the search query.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
		private void barButtonSearchPubMedUniqueId_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The ID is sent as typed with the [PMID] tag, with no stop-word or punctuation
			// stripping.
			Search(String.Format("{0}{1}", barEditPubMedUniqueId.EditValue, "[PMID]"));			
		}

		/// <summary>
		/// Initiates a search for the specified term with the specified tag.
		/// </summary>
		/// <param name="terms">The terms to search.</param>
		/// <param name="tag">The tag to apply to the terms.</param>
		private void SplitTermsAndSearch(string terms, string tag)
		{
			//	Remove punctuation
			var term = Regex.Replace(_stopwordService.RemoveStopWord(terms), @"[\\/;:,.&?]( ){0,1}", "");
			// Splitting uses the stop-word-stripped text, but the leading phrase uses the caller's
			// terms with only punctuation removed.
			var splitTerms = term.Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);

			// Quoted text and single words are searched as one tagged phrase. Otherwise the phrase
			// is ANDed with each word tagged separately. For example, "heart failure" with [TI]
			// gives "heart failure AND (heart[TI] AND failure[TI])".
			if (terms.Contains("\"") || splitTerms.Length == 1)
			{
				Search(String.Format("{0}{1}", Regex.Replace(terms, @"[\\/;:,.&?]( ){0,1}", ""), tag));
			}
			else
			{
				StringBuilder sb = new StringBuilder(Regex.Replace(terms, @"[\\/;:,.&?]( ){0,1}", ""));
				sb.Append(" AND (");
				for (int i = 0; i < splitTerms.Length; i++)
				{
					if (!string.IsNullOrWhiteSpace(splitTerms[i]))
					{
						// The AND separator depends on the index, not on how many terms were
						// written. RemoveEmptyEntries already drops blank entries.
						if (i > 0)
							sb.Append(" AND ");
						sb.Append(string.Format("{0}{1}", splitTerms[i], tag));
					}
				}
				sb.Append(")");
				Search(sb.ToString());
			}
		}

		/// <summary>
		/// Handles the ItemClick event of the barButtonSearchTitle control, which will search based on the parameters within the title text field.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
		private void barButtonSearchTitle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SplitTermsAndSearch(_stopwordService.RemoveStopWord(((string)barEditTitle.EditValue)), "[TI]");
		}

		/// <summary>
		/// Handles the DoubleClick event of the gridViewResults control which displays the results if they are loaded.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void gridViewResults_DoubleClick(object sender, System.EventArgs e)
		{
			var devGridHitInfo = this.gridViewResults.CalcHitInfo(gridControlResults.PointToClient(Cursor.Position));
			if (devGridHitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
			{
				tabControlPubMed.SelectedTabPage = tabPageRecordDetail;
			}
		}

		/// <summary>
		/// Handles the FocusedRowChanged event of the gridViewResults control, which enables the record detail tab if there are results to display.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
		private void gridViewResults_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			tabPageRecordDetail.PageEnabled = gridViewResults.RowCount > 0;
			barButtonItemSearchSelected.Enabled = e.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && doclineEnabled && popupMenuDoclineSearchSelected.ItemLinks.Count > 0;
		}

		/// <summary>
		/// Handles the EditValueChanged event of the repositoryAutor control, which enables the searchCombined items when the field contains text.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void repositoryAuthor_EditValueChanged(object sender, System.EventArgs e)
		{
			barEditAuthor.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
			// Combined search stays enabled while any one of pagination, author or date has text.
			// The same rule is repeated in the pagination and date handlers.
			this.barButtonSearchCombined.Enabled = ((string)barEditPagination.EditValue).Length > 0 ||
			                                       ((string)barEditAuthor.EditValue).Length > 0 ||
			                                       ((string)barEditPublicationDate.EditValue).Length > 0;
		}

		/// <summary>
		/// Handles the KeyDown event of the repositoryCombined control which executes the barButtonSearchCombined search on return.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
		private void repositoryCombined_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && barButtonSearchCombined.Enabled)
			{
				barButtonSearchCombined.PerformClick();
			}
		}

		/// <summary>
		/// Handles the EditValueChanged event of the repositoryKeyword control, which enables the search keyword items when the field contains text.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void repositoryKeyword_EditValueChanged(object sender, System.EventArgs e)
		{
			barEditKeyword.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
			this.barButtonSearchKeyword.Enabled = ((string)barEditKeyword.EditValue).Length > 0;
		}

		/// <summary>
		/// Handles the KeyDown event of the repositoryKeyword control which executes the barButtonSearchKeyword search on return.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
		private void repositoryKeyword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && barButtonSearchKeyword.Enabled)
			{
				barButtonSearchKeyword.PerformClick();
			}
		}

		/// <summary>
		/// Handles the EditValueChanged event of the repositoryPubMedUniqueId control, which enables the search PubMed ID items when the field contains text.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void repositoryPubMedUniqueId_EditValueChanged(object sender, System.EventArgs e)
		{
			barEditPubMedUniqueId.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
			this.barButtonSearchPubMedUniqueId.Enabled = ((string)barEditPubMedUniqueId.EditValue).Length > 0;
		}

		/// <summary>
		/// Handles the KeyDown event of the repositoryPubMedUniqueId control which executes the barButtonSearchPubMedUniqueId search on return.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
		private void repositoryPubMedUniqueId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && barButtonSearchPubMedUniqueId.Enabled)
			{
				barButtonSearchPubMedUniqueId.PerformClick();
			}
		}

		/// <summary>
		/// Handles the EditValueChanged event of the repositoryTitle control, which enables the search title items when the field contains text.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void repositoryTitle_EditValueChanged(object sender, System.EventArgs e)
		{
			barEditTitle.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
			this.barButtonSearchTitle.Enabled = ((string)barEditTitle.EditValue).Length > 0;
		}

		/// <summary>
		/// Handles the KeyDown event of the repositoryTitle control which executes the barButtonSearchTitle search on return.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
		private void repositoryTitle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && barButtonSearchTitle.Enabled)
			{
				barButtonSearchTitle.PerformClick();
			}
		}

		/// <summary>
		/// Handles the SelectedPageChanged event of the tabControlPubMed control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraTab.TabPageChangedEventArgs"/> instance containing the event data.</param>
		private void tabControlPubMed_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (e.Page == this.tabPageRecordDetail)
			{
				// Blanks the browser and pumps messages first, so the previous record's abstract
				// is not visible while the next one loads.
				webBrowserCitation.Navigate("about:blank");
				System.Windows.Forms.Application.DoEvents();
				if(gridViewResults.RowCount > 0)
				{
					// The abstract is fetched as plain text from the E-utilities efetch service
					// for the focused row's PMID.
					var pubMedUniqueId = (string)gridViewResults.GetFocusedRowCellValue("PMID");
					webBrowserCitation.Navigate(String.Format(
					   "http://www.ncbi.nlm.nih.gov/entrez/eutils/efetch.fcgi?db=pubmed&id={0}&retmode=text&rettype=abstract",
					   pubMedUniqueId));
				}
				this.webBrowserCitation.Focus();
			}
		}

        /// <summary>
        /// Handles the Transaction.Saved event of the current transaction.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void transaction_Saved(object sender, EventArgs e)
        {
            SetDefaultSearchParameters();
            EnableSearchScripts();
        }

		/// <summary>
		/// Handles the EditValueChanged event of the repositoryPagination control, which enables the search pagination items when the field contains text.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void repositoryPagination_EditValueChanged(object sender, System.EventArgs e)
		{
			barEditPagination.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
			this.barButtonSearchCombined.Enabled = ((string)barEditPagination.EditValue).Length > 0 ||
			                                       ((string)barEditAuthor.EditValue).Length > 0 ||
			                                       ((string)barEditPublicationDate.EditValue).Length > 0;
		}

		/// <summary>
		/// Handles the EditValueChanged event of the repositoryPublicationDate control, which enables the search publication date items when the field contains text.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void repositoryPublicationDate_EditValueChanged(object sender, System.EventArgs e)
		{
			barEditPublicationDate.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
			this.barButtonSearchCombined.Enabled = ((string)barEditPagination.EditValue).Length > 0 ||
			                                       ((string)barEditAuthor.EditValue).Length > 0 ||
			                                       ((string)barEditPublicationDate.EditValue).Length > 0;
		}

		/// <summary>
		/// Handles the Item Clicked event of the barButtonClear control, which clears the search parameters.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The event's arguments.</param>
		private void barButtonClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			barEditAuthor.EditValue = string.Empty;
			barEditPagination.EditValue = string.Empty;
			barEditPublicationDate.EditValue = string.Empty;
		}

		/// <summary>
		/// Handles the Item Clicked event of the barButtonImportCitation control which transfers the citation data to the transaction.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The event's arguments.</param>
		private void barButtonImportCitation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Import applies only to a real data row and only to Article requests. Other request
			// types are logged and left unchanged.
			if (gridViewResults.IsDataRow(gridViewResults.FocusedRowHandle))
			{
				var dataRow = gridViewResults.GetDataRow(gridViewResults.FocusedRowHandle);
                if (currentRequest.Transaction.RequestType == RequestType.Article)
                {
                    //  Copy Title if setting is configured and Original title field doesn't already contain data.
                    if (currentRequest.OriginalRequest != null)
                    {
                        // The request's original title and author values are preserved before they
                        // are overwritten. Only empty original fields are filled, so a second
                        // import does not replace the first originals.
                        if (string.IsNullOrEmpty(currentRequest.OriginalRequest.OriginalPhotoJournalTitle))
                        {
                            currentRequest.OriginalRequest.OriginalPhotoJournalTitle = currentRequest.Transaction.PhotoJournalTitle;
                        }
                        if (string.IsNullOrEmpty(currentRequest.OriginalRequest.OriginalLoanTitle))
                        {
                            currentRequest.OriginalRequest.OriginalLoanTitle = currentRequest.Transaction.LoanTitle;
                        }
                        if (string.IsNullOrEmpty(currentRequest.OriginalRequest.OriginalLoanAuthor))
                        {
                            currentRequest.OriginalRequest.OriginalLoanAuthor = currentRequest.Transaction.LoanAuthor;
                        }
                    }
                    //  PubMedId
                    if (dataRow.Table.Columns.IndexOf("PMID") != -1 && !string.IsNullOrEmpty(dataRow["PMID"].ToString()))
                    {
                        // The PMID is written to both EspNumber and PubMedId. EnableSearchScripts
                        // and the default PMID search read either of them.
                        currentRequest.Transaction.EspNumber = dataRow["PMID"].ToString();
                        currentRequest.Transaction.PubMedId = dataRow["PMID"].ToString();
                    }
                    //  ISSN
                    if (dataRow.Table.Columns.IndexOf("ISSN") != -1 && !string.IsNullOrEmpty(dataRow["ISSN"].ToString()))
                    {
                        currentRequest.Transaction.Isxn = dataRow["ISSN"].ToString();
                    }
                    //  Title
                    if (dataRow.Table.Columns.IndexOf("Title") != -1 && !string.IsNullOrEmpty(dataRow["Title"].ToString()))
                    {
                        currentRequest.Transaction.PhotoArticleTitle = dataRow["Title"].ToString();
                    }
                    //  FullJournalTitle
                    if (dataRow.Table.Columns.IndexOf("FullJournalName") != -1 && !string.IsNullOrEmpty(dataRow["FullJournalName"].ToString()))
                    {
                        currentRequest.Transaction.PhotoJournalTitle = dataRow["FullJournalName"].ToString();
                    }
                    //  AuthorList
                    if (dataRow.Table.Columns.IndexOf("AuthorList") != -1 && !string.IsNullOrEmpty(dataRow["AuthorList"].ToString()))
                    {
                        currentRequest.Transaction.PhotoArticleAuthor = dataRow["AuthorList"].ToString();
                    }
                    //  Year, Month
                    if (dataRow.Table.Columns.IndexOf("PubDate") != -1 && !string.IsNullOrEmpty(dataRow["PubDate"].ToString()))
                    {
                        // PubDate text is split into an optional leading Year of two to four
                        // digits and an optional month abbreviation after a whitespace character.
                        // For example, "2001 Mar 15" gives Year "2001" and Month "Mar". Text that
                        // does not fit leaves the related group unmatched, and that field is left
                        // unchanged.
                        Match matches = Regex.Match(dataRow["PubDate"].ToString(), @"(?<Year>[0-9]{2,4})?\s(?<Month>Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec)?.*", RegexOptions.IgnoreCase);
                        if (matches.Groups["Year"].Success)
                        {
                            currentRequest.Transaction.PhotoJournalYear = matches.Groups["Year"].ToString();
                        }
                        if (matches.Groups["Month"].Success)
                        {
                            // Compares the month with en-US "MMM" names so the result does not
                            // depend on the user's culture. A match on "Mar" stops at i = 3 and
                            // stores "03".
                            for (int i = 1; i <= 12; i++)
                            {
                                DateTime dateTime = new DateTime(2000, i, 1);
                                if (dateTime.ToString("MMM", CultureInfo.CreateSpecificCulture("en-US")).Equals(matches.Groups["Month"].ToString(), StringComparison.OrdinalIgnoreCase))
                                {
                                    currentRequest.Transaction.PhotoJournalMonth = i.ToString().PadLeft(2, '0');
                                    break;
                                }
                            }
                        }
                    }
                    //  Volume
                    if (dataRow.Table.Columns.IndexOf("Volume") != -1 && !string.IsNullOrEmpty(dataRow["Volume"].ToString()))
                    {
                        currentRequest.Transaction.PhotoJournalVolume = dataRow["Volume"].ToString();
                    }
                    //  Issue
                    if (dataRow.Table.Columns.IndexOf("Issue") != -1 && !string.IsNullOrEmpty(dataRow["Issue"].ToString()))
                    {
                        currentRequest.Transaction.PhotoJournalIssue = dataRow["Issue"].ToString();
                    }
                    //  Pages
                    if (dataRow.Table.Columns.IndexOf("Pages") != -1 && !string.IsNullOrEmpty(dataRow["Pages"].ToString()))
                    {
                        currentRequest.Transaction.PhotoJournalInclusivePages = dataRow["Pages"].ToString();
                    }

                    // OnCompleted runs only after an article import. A skipped non-article import
                    // does not raise it.
                    OnCompleted();
                }
                else
                {
                    log.Warn(string.Format("Skipping import. Request {0} is not an article.", currentRequest.TransactionNumber));
                }
			}
		}

		/// <summary>
		/// Handles the SelectionChanged event of the gridViewResults control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.Data.SelectionChangedEventArgs"/> instance containing the event data.</param>
		private void gridViewResults_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Import needs exactly one selected row and Docline permission.
			barButtonImportCitation.Enabled = gridViewResults.SelectedRowsCount == 1 && doclineEnabled;
		}

		/// <summary>
		/// Handles the ItemClick event of the barButtonOpenDocline control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
		private void barButtonOpenDocline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (barButtonOpenDocline.Tag != null && barButtonOpenDocline.Tag is BrowserScriptInfo)
			{
				BrowserScriptInfo info = (BrowserScriptInfo)barButtonOpenDocline.Tag;
				ProcessScript(SearchType.Transaction, info);

				tabControlPubMed.SelectedTabPage = tabPageDocline;
			}
			else
			{
				log.Error("An attempt was made to invoke the open docline process when no script was defined to handle it.");
				DevExpress.XtraEditors.XtraMessageBox.Show("No script has been defined for the open docline process.  Please define a script and try again.", "Notice");
			}
		}

		/// <summary>
		/// Sets the data for the script and executes the script within the internal browser.
		/// </summary>
		/// <param name="searchType">The type of search to populate data for.</param>
		/// <param name="scriptInfo">The browser script to run.</param>
		/// <remarks>
		/// If this is a GridSelection script, make sure the grid selection has focus before executing.
		/// </remarks>
		private void ProcessScript(SearchType searchType, BrowserScriptInfo scriptInfo)
		{
			log.DebugFormat("Processing Script {0}", scriptInfo.Name);

			// A failure to gather data offers a retry that calls this method again. Each retry
			// adds a nesting level until the user cancels or the data loads.
			Dictionary<string, DataRow> trackingData;
			try
			{
				log.DebugFormat("Attempting to get field data.");
				//  Get the script objects.
				trackingData = GetDoclineScriptFieldData(searchType);
			}
			catch (Exception ex)
			{
				log.Error("An error occurred while attempting to gather required field data to process a docline script.", ex);

				log.Debug("Failed to retrieve field data.  Alerting user to error and prompting for retry or cancel.");
				var result = DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while attempting to gather field data to process a docline script.\nClick retry to try again, or cancel to abort the script.",
					"Docline script error.", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);

				if (result == DialogResult.Retry)
				{
					log.Debug("Retrying script processing.");
					ProcessScript(searchType, scriptInfo);
				}
				else
				{
					log.Debug("Canceling script processing.");
				}
				return;
			}

			//Use the focused row to add search data based on the view
			if (searchType == SearchType.GridSelection)
			{
				var focusedRow = gridViewResults.GetFocusedDataRow();
				if (focusedRow != null)
				{
					trackingData.Add("Search", focusedRow);
				}
			}

			tabControlPubMed.SelectedTabPage = tabPageDocline;
			// The Docline tab is shown before the script runs, so the user sees its browser.
			scriptedBrowserDocline.ExecuteScript(scriptInfo, trackingData);
		}

		/// <summary>
		/// Gets the data to make available to the scripted browser.
		/// </summary>
		/// <param name="searchType">The type of search being executed.  The script identifier is searchType + scriptInfo.Name.</param>
		/// <returns></returns>
		private Dictionary<string, DataRow> GetDoclineScriptFieldData(SearchType searchType)
		{
			//  Gather the transaction, user and local info rows
			Dictionary<string, DataRow> data = new Dictionary<string, DataRow>();
			// Keys present are "Transaction", "User" and "LocalInfo". A key is added only when its
			// query returns a row, so scripts must allow for missing keys.
			using (var conn = RalbeTec.Configuration.Settings.CreateConnection())
			{
				try
				{
					conn.Open();
				}
				catch
				{
					throw;
				}

				// The transaction number is passed as a SQL parameter, not built into the command
				// text.
				var command = new System.Data.SqlClient.SqlCommand("SELECT * FROM Transactions WHERE TransactionNumber = @TransactionNumber", conn);

				//  Add Params
				command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = this.currentRequest.Transaction.TransactionNumber;

				//  Return Tables
				System.Data.SqlClient.SqlDataAdapter dataAdapter;
				var table = new DataTable();
				dataAdapter = new System.Data.SqlClient.SqlDataAdapter(command);
				dataAdapter.Fill(table);
				if (table.Rows.Count > 0)
				{
					data.Add("Transaction", table.Rows[0]);
				}

				//  Add User to Dictionary.
				dataAdapter.SelectCommand.CommandText = "SELECT * FROM Users WHERE Username = @Username";
				dataAdapter.SelectCommand.Parameters.Clear();
				dataAdapter.SelectCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = this.currentRequest.Transaction.Username;
				table = new DataTable();
				dataAdapter.Fill(table);
				if (table.Rows.Count > 0)
				{
					data.Add("User", table.Rows[0]);
				}

				//  Add LocalInfo to Dictionary.
				dataAdapter.SelectCommand.CommandText = "SELECT * FROM LocalInfo WHERE NVTGC = (SELECT NVTGC FROM Users WHERE Username = @Username)";
				table = new DataTable();
				dataAdapter.Fill(table);
				if (table.Rows.Count > 0)
				{
					data.Add("LocalInfo", table.Rows[0]);
				}

				conn.Close();
			}

			return data;
		}
		
		/// <summary>
		/// Handles the CustomizationDataLookup event of the scriptedBrowserDocline control.
		/// </summary>
		/// <param name="sender">The scriptedBrowserDocline control that raised the event.</param>
		/// <param name="e">The values of the data that was requested.</param>
		/// <remarks>This event encapsulates the details of retrieving a customized value from the Customization and Config tables.</remarks>
		private void scriptedBrowserDocline_CustomizationDataLookup(object sender, AppCustomizationDataArgs e)
		{
			//  Customization object deviates from the AppCustomizationData a bit. Weird case where we don't
			//  want the customization key to have a prefix on it, but pass the customization key to the
			//  utility instead.

			//Handle user info separately from everything else
			if (e.CustomizationKey == "User")
			{
				e.Value = SqlConfiguration.Settings.StaffUsername;
				return;
			}

			// The customization source is created once per form and reused for later lookups. A
			// shared server reads the settings of the configured site.
			if (customization == null)
			{
				if (SqlConfiguration.Settings.IsSharedServer)
				{
					customization = SqlConfiguration.Customization.Create(SqlConfiguration.Settings.Site);
				}
				else
				{
					customization = SqlConfiguration.Customization.Create();
				}
			}

			//Disallow requests for data that doesn't exist
			if (!customization.Exists(e.CustomizationKey))
				e.Value = null;

			e.Value = customization.Read(e.CustomizationKey).Value;
		}

		/// <summary>
		/// Handles the ImportStarted event of the scriptedBrowserDocline control.
		/// </summary>
		/// <param name="sender">The scriptedBrowserDocline control that raised the event.</param>
		/// <param name="e">The event arguments containing vital information regarding the current state of the import process.</param>
		private void scriptedBrowserDocline_ImportStarted(object sender, IImportStartedEventArgs e)
		{
			//	Ensure that the current transaction has been loaded.
            if (currentRequest.Transaction.IsNew && DevExpress.XtraEditors.XtraMessageBox.Show("New transactions must be saved before importing docline data.  Would you like to save the transaction now?", "Save transaction?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
			//	Ensure that the current transaction has been saved
			if (currentRequest.Transaction.IsModified)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("The transaction must be saved before importing.  Would you like to save now?\nNot saving will cancel the import process.", "Save transaction?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}
            //  Copy Title if setting is configured and Original title field doesn't already contain data.
            if (currentRequest.OriginalRequest != null)
            {
                if (string.IsNullOrEmpty(currentRequest.OriginalRequest.OriginalPhotoJournalTitle))
                {
                    currentRequest.OriginalRequest.OriginalPhotoJournalTitle = currentRequest.Transaction.PhotoJournalTitle;
                }
                if (string.IsNullOrEmpty(currentRequest.OriginalRequest.OriginalLoanTitle))
                {
                    currentRequest.OriginalRequest.OriginalLoanTitle = currentRequest.Transaction.LoanTitle;
                }
                if (string.IsNullOrEmpty(currentRequest.OriginalRequest.OriginalLoanAuthor))
                {
                    currentRequest.OriginalRequest.OriginalLoanAuthor = currentRequest.Transaction.LoanAuthor;
                }
            }
            // Marks the transaction's SystemId as DOC before the parent request's detail forms are
            // saved.
            if (currentRequest.Transaction.SystemId != "DOC")
            {
                currentRequest.Transaction.SystemId = "DOC";
            }
			//	Save each form in the parent request form.
			if (ParentForm is FormRequest)
			{
				foreach (Form childForm in ParentForm.MdiChildren)
				{
					if (childForm is FormRequestDetail)
					{
						((ISaveable)childForm).Save();
					}
				}
			}
		}

		private void scriptedBrowserDocline_ImportData(object sender, ImportDataEventArgs e)
		{
			// The destination is a comma list of "Table.Field" entries. Only the field part is
			// used, and entries without exactly one dot are skipped.
			var items = e.TranslatedDestination.Split(',');
			foreach (var item in items)
			{
				//Value is already known to not be null because event validation ensures it.
				var itemSplit = item.Split('.');
				if (currentRequest != null && currentRequest.Transaction != null && itemSplit.Length == 2)
					currentRequest.Transaction[itemSplit[1]] = e.Value;
			}
		}

		private void scriptedBrowserDocline_ImportTransactions(object sender, ImportTransactionEventArgs e)
		{
			try
			{
				// Runs the same save and confirmation steps as a browser-started import. A Cancel
				// set there stops the import before any field is written.
				var importStateArgs = new TransactionImportStartedEventArgs(1);
				scriptedBrowserDocline_ImportStarted(this, importStateArgs);

				if (importStateArgs.Cancel)
				{
					log.Warn("Import was cancelled");
					return;
				}

				foreach (var data in e.ImportTransactionData)
				{
					if (string.IsNullOrEmpty(data.TargetField))
					{
						log.Info(string.Format("Field translation not found for {0}. Skipping import. Value: {1}", data.FieldName, data.Value));
						continue;
					}

					var items = data.TargetField.Split(',');

					foreach (var targetField in items)
					{
						string[] fieldComponents = targetField.Split('.');
						// Only "Transaction.Field" targets are applied. Other tables or malformed
						// paths are logged and skipped.
						if (currentRequest != null && currentRequest.Transaction != null && fieldComponents.Length == 2 && fieldComponents[0].Equals("Transaction", StringComparison.OrdinalIgnoreCase))
							currentRequest.Transaction[fieldComponents[1]] = data.Value;
						else
						{
							log.Warn(string.Format("Unable to handle import for for {0}. Value: {1}", data.FieldName, data.Value));
						}
					}
				}
            }
            finally
            {
                // Completion is raised even when the import was cancelled or threw, so the parent
                // is always notified.
                scriptedBrowserDocline_ImportCompleted(this, new EventArgs());
            }
		}

		private void scriptedBrowserDocline_ImportCompleted(object sender, EventArgs e)
		{
			OnCompleted();
		}

		/// <summary>
		/// Gets stop words from embedded or custom stop word files.
		/// </summary>
		/// <returns></returns>
		private static string GetStopWords()
		{
			string pubMedStopWords = Properties.Resources.PubMedStopWords;

            // The file is looked up relative to the working directory. When present, it replaces
            // the embedded list, with one word per line converted to a comma-separated string.
            if (File.Exists("PubMedStopWords.txt"))
			{
				FileInfo file = new FileInfo("PubMedStopWords.txt");
				// Falls back to the default stop words when errors occur
				log.InfoFormat("Custom PubMed stopword definition file found. {0}", file.FullName);
				try
				{
					using (TextReader tr = new StreamReader(file.OpenRead()))
					{
						var stopWords = tr.ReadToEnd();
						pubMedStopWords = stopWords.Replace(Environment.NewLine, ",");
						log.InfoFormat("Custom PubMed StopWords: {0}", pubMedStopWords);
					}
				}
				catch (Exception e)
				{
					log.ErrorFormat("Error retrieving custom stop words from the '{0}' file ({1}). Using default stopwords.", file.FullName, e.Message);
					if (log.IsDebugEnabled) log.Error(e);

					// A read error falls back to the embedded list, so the service always gets a
					// value.
					pubMedStopWords = Properties.Resources.PubMedStopWords;
				}
			}
			else
			{
				log.DebugFormat("Using default pubmed stopwords: {0}", pubMedStopWords);
			}

			return pubMedStopWords;
		}

		/// <summary>
		/// Initializes the stop word removal service.
		/// </summary>
		private void InitializeStopWordRemoval()
		{
			// The stop words are shared by all instances and loaded once under the lock. An empty
			// result is loaded again on the next call. Each form still builds its own service from
			// the shared text.
			lock(_stopwordLock)
			{
				if (string.IsNullOrEmpty(_pubMedStopwords))
				{
					_pubMedStopwords = GetStopWords();
				}
			}

			_stopwordService = new StopwordRemovalService(_pubMedStopwords);
		}

		private void FormPubMedDocline_Load(object sender, EventArgs e)
		{
            // Scripts are loaded before the stop words. Both must be ready before any search or
            // script button is used.
            LoadBrowserScripts();
			InitializeStopWordRemoval();
		}
		#endregion

		#region Scripted Browser Data Management

		/// <summary>
		/// Loads the default scripts available within the TOC.XML file.
		/// </summary>
		private void LoadBrowserScripts()
        {
            List<BrowserScriptInfo> scripts = ScriptedBrowserControl.GetBrowserScripts(Path.Combine(Application.StartupPath, @"Docline\doclineToc.xml"));

			foreach (var scriptInfo in scripts)
			{
				// Scripts with no Type are kept. Only scripts with a Type other than
				// "DoclineRequest" are skipped.
				if (scriptInfo.Type != null && scriptInfo.Type != "DoclineRequest")
				{
					continue;
				}

				// "Open Docline" goes only to its own button and is kept out of every menu.
				if (scriptInfo.Name == "Open Docline")
				{
					//	Do not add to the menu structure.
					this.barButtonOpenDocline.Tag = scriptInfo;
					this.barButtonOpenDocline.Enabled = true;
					continue;
				}

				// Each script gets two buttons. One runs with transaction data and the other with
				// the selected grid row, and both share the script in Tag.
				BarButtonItem barItem = new BarButtonItem();
				barItem.Caption = scriptInfo.Name;
				barItem.Name = string.Format("scriptButton_{0}", scriptInfo.Name);
				barItem.Tag = scriptInfo;
				barItem.ItemClick += browserScriptButton_ItemClick;

				BarButtonItem selectedItem = new BarButtonItem();
				selectedItem.Caption = scriptInfo.Name;
				selectedItem.Name = string.Format("scriptButton_{0}", scriptInfo.Name);
				selectedItem.Tag = scriptInfo;
				selectedItem.ItemClick += browserScriptButtonSelected_ItemClick;

				ribbon.Items.Add(barItem);
				ribbon.Items.Add(selectedItem);

				// "Manual Request" is reached through the dedicated button, and the entry for
				// "Fill" and "Fill and Send" through the Fill menu. Only other scripts go into the
				// search menus.
				if(string.Equals(barItem.Caption, "Manual Request"))
				{
					barButtonItemManualRequest.Tag = scriptInfo;
					barButtonItemManualRequest.Caption = barItem.Caption;
					barButtonItemManualRequest.Enabled = true;
				}
				else if(string.Equals(barItem.Caption, "Fill"))
				{
					barButtonItemFill.Tag = scriptInfo;
					barButtonItemFill.Caption = barItem.Caption;
					barButtonItemFill.Enabled = true;
					popupMenuDoclineFill.ItemLinks.Add(barItem);
				}
				else if(string.Equals(barItem.Caption, "Fill and Send"))
				{
					popupMenuDoclineFill.ItemLinks.Add(barItem);
				}
				else
				{
				popupMenuDoclineSearch.ItemLinks.Add(barItem);
				popupMenuDoclineSearchSelected.ItemLinks.Add(selectedItem);
                }

				// The default script becomes the main action of both search buttons. When several
				// scripts are marked default, the last one wins.
				if (scriptInfo.IsDefault)
				{
					this.barButtonDoclineSearch.Tag = scriptInfo;
					this.barButtonDoclineSearch.Caption = scriptInfo.Name;

					this.barButtonItemSearchSelected.Tag = scriptInfo;
					this.barButtonItemSearchSelected.Caption = string.Format("{0} Selected", scriptInfo.Name);
				}	
			}
        }

		private void browserScriptButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (e.Item.Tag != null)
			{
				// Tag holds the script set up by LoadBrowserScripts. Buttons without one do
				// nothing.
				var scriptInfo = (BrowserScriptInfo)e.Item.Tag;
				ProcessScript(SearchType.Transaction, scriptInfo);
			}
		}

		private void browserScriptButtonSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (e.Item.Tag != null)
			{
				var scriptInfo = (BrowserScriptInfo)e.Item.Tag;
				ProcessScript(SearchType.GridSelection, scriptInfo);
			}
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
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
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.barStaticStatus = new DevExpress.XtraBars.BarStaticItem();
			this.barButtonDoclineSearch = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuDoclineSearch = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonItemSearchSelected = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuDoclineSearchSelected = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonItemManualRequest = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemFill = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuDoclineFill = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonMore = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonOpenDocline = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticSearchPubMedUniqueId = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticSearchTitle = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticSearchKeyword = new DevExpress.XtraBars.BarStaticItem();
			this.barEditTitle = new DevExpress.XtraBars.BarEditItem();
			this.repositoryTitle = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.barButtonSearchPubMedUniqueId = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonSearchTitle = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonSearchKeyword = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticSearchAuthor = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticSearchPagination = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticSearchPublicationDate = new DevExpress.XtraBars.BarStaticItem();
			this.barEditAuthor = new DevExpress.XtraBars.BarEditItem();
			this.repositoryAuthor = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.barEditPagination = new DevExpress.XtraBars.BarEditItem();
			this.repositoryPagination = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.barEditPublicationDate = new DevExpress.XtraBars.BarEditItem();
			this.repositoryPublicationDate = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.barButtonSearchCombined = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuCriteriaSearch = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonSearch = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonClear = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonImportCitation = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
			this.ribbonPageDiscovery = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.pageGroupCriteria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.barEditPubMedUniqueId = new DevExpress.XtraBars.BarEditItem();
			this.repositoryPubMedUniqueId = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.barEditKeyword = new DevExpress.XtraBars.BarEditItem();
			this.repositoryKeyword = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.pageGroupImportCitation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.pageGroupDocline = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.repositoryJournalTitle = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.statusBarPubMed = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.barButtonSearchNlmUniqueId = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticSearchJournalTitle = new DevExpress.XtraBars.BarStaticItem();
			this.barEditJournalTitle = new DevExpress.XtraBars.BarEditItem();
			this.barButtonSearchJournalTitle = new DevExpress.XtraBars.BarButtonItem();
			this.tabControlPubMed = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageSearching = new DevExpress.XtraTab.XtraTabPage();
			this.gridControlResults = new DevExpress.XtraGrid.GridControl();
			this.gridViewResults = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.tabPageRecordDetail = new DevExpress.XtraTab.XtraTabPage();
			this.webBrowserCitation = new System.Windows.Forms.WebBrowser();
			this.tabPageDocline = new DevExpress.XtraTab.XtraTabPage();
			this.scriptedBrowserDocline = new RalbeTec.ILLiad.Client.Controls.ScriptedBrowser.ScriptedBrowserControl();
			this.ribbonPubMed = new DevExpress.XtraBars.Ribbon.RibbonPage();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDoclineSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDoclineSearchSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDoclineFill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryAuthor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryPagination)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryPublicationDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuCriteriaSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryPubMedUniqueId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryKeyword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryJournalTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControlPubMed)).BeginInit();
			this.tabControlPubMed.SuspendLayout();
			this.tabPageSearching.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlResults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewResults)).BeginInit();
			this.tabPageRecordDetail.SuspendLayout();
			this.tabPageDocline.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationButtonText = null;
			this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.Record32;
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barStaticStatus,
            this.barButtonDoclineSearch,
            this.barButtonItemSearchSelected,
            this.barButtonItemManualRequest,
            this.barButtonItemFill,
            this.barButtonMore,
            this.barButtonOpenDocline,
            this.barStaticSearchPubMedUniqueId,
            this.barStaticSearchTitle,
            this.barStaticSearchKeyword,
            this.barEditTitle,
            this.barButtonSearchPubMedUniqueId,
            this.barButtonSearchTitle,
            this.barButtonSearchKeyword,
            this.barStaticSearchAuthor,
            this.barStaticSearchPagination,
            this.barStaticSearchPublicationDate,
            this.barEditAuthor,
            this.barEditPagination,
            this.barEditPublicationDate,
            this.barButtonSearchCombined,
            this.barButtonSearch,
            this.barButtonClear,
            this.barButtonImportCitation});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Margin = new System.Windows.Forms.Padding(4);
			this.ribbon.MaxItemId = 66;
			this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
			this.ribbon.Name = "ribbon";
			this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryPubMedUniqueId,
            this.repositoryKeyword,
            this.repositoryAuthor,
            this.repositoryJournalTitle,
            this.repositoryTitle,
            this.repositoryPagination,
            this.repositoryPublicationDate});
			this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
			this.ribbon.Size = new System.Drawing.Size(1476, 183);
			this.ribbon.StatusBar = this.statusBarPubMed;
			// 
			// barStaticStatus
			// 
			this.barStaticStatus.Caption = "No results";
			this.barStaticStatus.Id = 50;
			this.barStaticStatus.Name = "barStaticStatus";
			this.barStaticStatus.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barButtonDoclineSearch
			// 
			this.barButtonDoclineSearch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonDoclineSearch.Caption = "Search and Send";
			this.barButtonDoclineSearch.DropDownControl = this.popupMenuDoclineSearch;
			this.barButtonDoclineSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png;
			this.barButtonDoclineSearch.Id = 44;
			this.barButtonDoclineSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png;
			this.barButtonDoclineSearch.Name = "barButtonDoclineSearch";
			this.barButtonDoclineSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			toolTipTitleItem1.Text = "Search and Send";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Execute docline scripts using data from the current transaction only.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.barButtonDoclineSearch.SuperTip = superToolTip1;
			this.barButtonDoclineSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.browserScriptButton_ItemClick);
			// 
			// popupMenuDoclineSearch
			// 
			this.popupMenuDoclineSearch.Name = "popupMenuDoclineSearch";
			this.popupMenuDoclineSearch.Ribbon = this.ribbon;
			// 
			// barButtonItemSearchSelected
			// 
			this.barButtonItemSearchSelected.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemSearchSelected.Caption = "Search and Send Selected";
			this.barButtonItemSearchSelected.DropDownControl = this.popupMenuDoclineSearchSelected;
			this.barButtonItemSearchSelected.Enabled = false;
			this.barButtonItemSearchSelected.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png;
			this.barButtonItemSearchSelected.Id = 52;
			this.barButtonItemSearchSelected.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png;
			this.barButtonItemSearchSelected.Name = "barButtonItemSearchSelected";
			this.barButtonItemSearchSelected.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			toolTipTitleItem2.Text = "Search and Send Selected";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Execute docline scripts using data from the current transaction and the selected search result.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.barButtonItemSearchSelected.SuperTip = superToolTip2;
			this.barButtonItemSearchSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.browserScriptButtonSelected_ItemClick);
			// 
			// popupMenuDoclineSearchSelected
			// 
			this.popupMenuDoclineSearchSelected.Name = "popupMenuDoclineSearchSelected";
			this.popupMenuDoclineSearchSelected.Ribbon = this.ribbon;
			// 
			// barButtonItemManualRequest
			// 
			this.barButtonItemManualRequest.Caption = "Manual Request";
			this.barButtonItemManualRequest.Enabled = false;
			this.barButtonItemManualRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png;
			this.barButtonItemManualRequest.Id = 53;
			this.barButtonItemManualRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png;
			this.barButtonItemManualRequest.Name = "barButtonItemManualRequest";
			this.barButtonItemManualRequest.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemManualRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.browserScriptButtonSelected_ItemClick);
			// 
			// barButtonItemFill
			// 
			this.barButtonItemFill.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemFill.Caption = "Fill";
			this.barButtonItemFill.DropDownControl = this.popupMenuDoclineFill;
			this.barButtonItemFill.Enabled = false;
			this.barButtonItemFill.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png;
			this.barButtonItemFill.Id = 54;
			this.barButtonItemFill.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png;
			this.barButtonItemFill.Name = "barButtonItemFill";
			this.barButtonItemFill.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemFill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.browserScriptButtonSelected_ItemClick);
			// 
			// popupMenuDoclineFill
			// 
			this.popupMenuDoclineFill.Name = "popupMenuDoclineFill";
			this.popupMenuDoclineFill.Ribbon = this.ribbon;
			// 
			// barButtonMore
			// 
			this.barButtonMore.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonMore.Caption = "More";
			this.barButtonMore.Enabled = false;
			this.barButtonMore.Id = 57;
			this.barButtonMore.Name = "barButtonMore";
			toolTipTitleItem3.Text = "More Results";
			superToolTip3.Items.Add(toolTipTitleItem3);
			this.barButtonMore.SuperTip = superToolTip3;
			this.barButtonMore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMore_ItemClick);
			// 
			// barButtonOpenDocline
			// 
			this.barButtonOpenDocline.Caption = "Open Docline";
			this.barButtonOpenDocline.Enabled = false;
			this.barButtonOpenDocline.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png;
			this.barButtonOpenDocline.Id = 58;
			this.barButtonOpenDocline.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png;
			this.barButtonOpenDocline.Name = "barButtonOpenDocline";
			this.barButtonOpenDocline.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			toolTipTitleItem4.Text = "Open Docline";
			superToolTip4.Items.Add(toolTipTitleItem4);
			this.barButtonOpenDocline.SuperTip = superToolTip4;
			this.barButtonOpenDocline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpenDocline_ItemClick);
			// 
			// barStaticSearchPubMedUniqueId
			// 
			this.barStaticSearchPubMedUniqueId.Caption = "PubMed ID";
			this.barStaticSearchPubMedUniqueId.Id = 21;
			this.barStaticSearchPubMedUniqueId.Name = "barStaticSearchPubMedUniqueId";
			this.barStaticSearchPubMedUniqueId.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticSearchTitle
			// 
			this.barStaticSearchTitle.Caption = "Title";
			this.barStaticSearchTitle.Id = 24;
			this.barStaticSearchTitle.Name = "barStaticSearchTitle";
			this.barStaticSearchTitle.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticSearchKeyword
			// 
			this.barStaticSearchKeyword.Caption = "Keyword";
			this.barStaticSearchKeyword.Id = 23;
			this.barStaticSearchKeyword.Name = "barStaticSearchKeyword";
			this.barStaticSearchKeyword.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barEditTitle
			// 
			this.barEditTitle.Edit = this.repositoryTitle;
			this.barEditTitle.EditWidth = 150;
			this.barEditTitle.Id = 40;
			this.barEditTitle.Name = "barEditTitle";
			toolTipTitleItem5.Text = "Title ";
			superToolTip5.Items.Add(toolTipTitleItem5);
			this.barEditTitle.SuperTip = superToolTip5;
			// 
			// repositoryTitle
			// 
			this.repositoryTitle.AutoHeight = false;
			this.repositoryTitle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryTitle.Name = "repositoryTitle";
			this.repositoryTitle.EditValueChanged += new System.EventHandler(this.repositoryTitle_EditValueChanged);
			this.repositoryTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryTitle_KeyDown);
			// 
			// barButtonSearchPubMedUniqueId
			// 
			this.barButtonSearchPubMedUniqueId.Enabled = false;
			this.barButtonSearchPubMedUniqueId.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonSearchPubMedUniqueId.Id = 8;
			this.barButtonSearchPubMedUniqueId.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
			this.barButtonSearchPubMedUniqueId.Name = "barButtonSearchPubMedUniqueId";
			this.barButtonSearchPubMedUniqueId.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			toolTipTitleItem6.Text = "Search PubMed Unique ID";
			superToolTip6.Items.Add(toolTipTitleItem6);
			this.barButtonSearchPubMedUniqueId.SuperTip = superToolTip6;
			this.barButtonSearchPubMedUniqueId.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchPubMedUniqueId_ItemClick);
			// 
			// barButtonSearchTitle
			// 
			this.barButtonSearchTitle.Enabled = false;
			this.barButtonSearchTitle.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonSearchTitle.Id = 30;
			this.barButtonSearchTitle.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
			this.barButtonSearchTitle.Name = "barButtonSearchTitle";
			this.barButtonSearchTitle.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			toolTipTitleItem7.Text = "Search Title";
			superToolTip7.Items.Add(toolTipTitleItem7);
			this.barButtonSearchTitle.SuperTip = superToolTip7;
			this.barButtonSearchTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchTitle_ItemClick);
			// 
			// barButtonSearchKeyword
			// 
			this.barButtonSearchKeyword.Enabled = false;
			this.barButtonSearchKeyword.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonSearchKeyword.Id = 10;
			this.barButtonSearchKeyword.Name = "barButtonSearchKeyword";
			toolTipTitleItem8.Text = "Search Keyword";
			superToolTip8.Items.Add(toolTipTitleItem8);
			this.barButtonSearchKeyword.SuperTip = superToolTip8;
			this.barButtonSearchKeyword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchKeyword_ItemClick);
			// 
			// barStaticSearchAuthor
			// 
			this.barStaticSearchAuthor.Caption = "Author";
			this.barStaticSearchAuthor.Id = 26;
			this.barStaticSearchAuthor.Name = "barStaticSearchAuthor";
			this.barStaticSearchAuthor.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticSearchPagination
			// 
			this.barStaticSearchPagination.Caption = "Pagination";
			this.barStaticSearchPagination.Id = 59;
			this.barStaticSearchPagination.Name = "barStaticSearchPagination";
			this.barStaticSearchPagination.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticSearchPublicationDate
			// 
			this.barStaticSearchPublicationDate.Caption = "Publication Date";
			this.barStaticSearchPublicationDate.Id = 60;
			this.barStaticSearchPublicationDate.Name = "barStaticSearchPublicationDate";
			this.barStaticSearchPublicationDate.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barEditAuthor
			// 
			this.barEditAuthor.Edit = this.repositoryAuthor;
			this.barEditAuthor.EditValue = "";
			this.barEditAuthor.EditWidth = 150;
			this.barEditAuthor.Id = 38;
			this.barEditAuthor.Name = "barEditAuthor";
			toolTipTitleItem9.Text = "Author";
			superToolTip9.Items.Add(toolTipTitleItem9);
			this.barEditAuthor.SuperTip = superToolTip9;
			// 
			// repositoryAuthor
			// 
			this.repositoryAuthor.AutoHeight = false;
			this.repositoryAuthor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryAuthor.Name = "repositoryAuthor";
			this.repositoryAuthor.EditValueChanged += new System.EventHandler(this.repositoryAuthor_EditValueChanged);
			this.repositoryAuthor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryCombined_KeyDown);
			// 
			// barEditPagination
			// 
			this.barEditPagination.Edit = this.repositoryPagination;
			this.barEditPagination.EditValue = "";
			this.barEditPagination.EditWidth = 150;
			this.barEditPagination.Id = 61;
			this.barEditPagination.Name = "barEditPagination";
			toolTipTitleItem10.Text = "Pagination";
			superToolTip10.Items.Add(toolTipTitleItem10);
			this.barEditPagination.SuperTip = superToolTip10;
			// 
			// repositoryPagination
			// 
			this.repositoryPagination.AutoHeight = false;
			this.repositoryPagination.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryPagination.Name = "repositoryPagination";
			this.repositoryPagination.EditValueChanged += new System.EventHandler(this.repositoryPagination_EditValueChanged);
			this.repositoryPagination.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryCombined_KeyDown);
			// 
			// barEditPublicationDate
			// 
			this.barEditPublicationDate.Edit = this.repositoryPublicationDate;
			this.barEditPublicationDate.EditValue = "";
			this.barEditPublicationDate.EditWidth = 150;
			this.barEditPublicationDate.Id = 62;
			this.barEditPublicationDate.Name = "barEditPublicationDate";
			toolTipTitleItem11.Text = "Publication Date";
			superToolTip11.Items.Add(toolTipTitleItem11);
			this.barEditPublicationDate.SuperTip = superToolTip11;
			// 
			// repositoryPublicationDate
			// 
			this.repositoryPublicationDate.AutoHeight = false;
			this.repositoryPublicationDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryPublicationDate.Name = "repositoryPublicationDate";
			this.repositoryPublicationDate.EditValueChanged += new System.EventHandler(this.repositoryPublicationDate_EditValueChanged);
			this.repositoryPublicationDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryCombined_KeyDown);
			// 
			// barButtonSearchCombined
			// 
			this.barButtonSearchCombined.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonSearchCombined.Caption = "Search";
			this.barButtonSearchCombined.DropDownControl = this.popupMenuCriteriaSearch;
			this.barButtonSearchCombined.Enabled = false;
			this.barButtonSearchCombined.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonSearchCombined.Id = 32;
			this.barButtonSearchCombined.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
			this.barButtonSearchCombined.Name = "barButtonSearchCombined";
			toolTipTitleItem12.Text = "Search";
			superToolTip12.Items.Add(toolTipTitleItem12);
			this.barButtonSearchCombined.SuperTip = superToolTip12;
			this.barButtonSearchCombined.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchCombined_ItemClick);
			// 
			// popupMenuCriteriaSearch
			// 
			this.popupMenuCriteriaSearch.ItemLinks.Add(this.barButtonSearch, "S");
			this.popupMenuCriteriaSearch.ItemLinks.Add(this.barButtonClear, "C");
			this.popupMenuCriteriaSearch.Name = "popupMenuCriteriaSearch";
			this.popupMenuCriteriaSearch.Ribbon = this.ribbon;
			// 
			// barButtonSearch
			// 
			this.barButtonSearch.Caption = "&Search";
			this.barButtonSearch.Id = 63;
			this.barButtonSearch.Name = "barButtonSearch";
			toolTipTitleItem13.Text = "Search";
			superToolTip13.Items.Add(toolTipTitleItem13);
			this.barButtonSearch.SuperTip = superToolTip13;
			this.barButtonSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchCombined_ItemClick);
			// 
			// barButtonClear
			// 
			this.barButtonClear.Caption = "&Clear";
			this.barButtonClear.Id = 64;
			this.barButtonClear.Name = "barButtonClear";
			toolTipTitleItem14.Text = "Clear";
			superToolTip14.Items.Add(toolTipTitleItem14);
			this.barButtonClear.SuperTip = superToolTip14;
			this.barButtonClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClear_ItemClick);
			// 
			// barButtonImportCitation
			// 
			this.barButtonImportCitation.Caption = "Import Citation";
			this.barButtonImportCitation.Enabled = false;
			this.barButtonImportCitation.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ImportData16;
			this.barButtonImportCitation.Id = 33;
			this.barButtonImportCitation.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ImportData32;
			this.barButtonImportCitation.Name = "barButtonImportCitation";
			toolTipTitleItem15.Text = "Import Citation";
			superToolTip15.Items.Add(toolTipTitleItem15);
			this.barButtonImportCitation.SuperTip = superToolTip15;
			this.barButtonImportCitation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonImportCitation_ItemClick);
			// 
			// ribbonPageCategory1
			// 
			this.ribbonPageCategory1.AutoStretchPageHeaders = true;
			this.ribbonPageCategory1.Color = System.Drawing.Color.Empty;
			this.ribbonPageCategory1.Name = "ribbonPageCategory1";
			this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageDiscovery});
			this.ribbonPageCategory1.Text = "PubMed/Docline";
			// 
			// ribbonPageDiscovery
			// 
			this.ribbonPageDiscovery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupCriteria,
            this.pageGroupImportCitation,
            this.pageGroupDocline});
			this.ribbonPageDiscovery.KeyTip = "D";
			this.ribbonPageDiscovery.Name = "ribbonPageDiscovery";
			this.ribbonPageDiscovery.Text = "Discovery";
			// 
			// pageGroupCriteria
			// 
			this.pageGroupCriteria.AllowTextClipping = false;
			this.pageGroupCriteria.ItemLinks.Add(this.barStaticSearchPubMedUniqueId, "PL");
			this.pageGroupCriteria.ItemLinks.Add(this.barStaticSearchTitle, "TL");
			this.pageGroupCriteria.ItemLinks.Add(this.barStaticSearchKeyword, "KL");
			this.pageGroupCriteria.ItemLinks.Add(this.barEditPubMedUniqueId, "PU");
			this.pageGroupCriteria.ItemLinks.Add(this.barEditTitle, "TI");
			this.pageGroupCriteria.ItemLinks.Add(this.barEditKeyword, "KW");
			this.pageGroupCriteria.ItemLinks.Add(this.barButtonSearchPubMedUniqueId, "SP");
			this.pageGroupCriteria.ItemLinks.Add(this.barButtonSearchTitle, "ST");
			this.pageGroupCriteria.ItemLinks.Add(this.barButtonSearchKeyword, "5K");
			this.pageGroupCriteria.ItemLinks.Add(this.barStaticSearchAuthor, true, "AL");
			this.pageGroupCriteria.ItemLinks.Add(this.barStaticSearchPagination, "PAL");
			this.pageGroupCriteria.ItemLinks.Add(this.barStaticSearchPublicationDate, "PBD");
			this.pageGroupCriteria.ItemLinks.Add(this.barEditAuthor, "AU");
			this.pageGroupCriteria.ItemLinks.Add(this.barEditPagination, "PG");
			this.pageGroupCriteria.ItemLinks.Add(this.barEditPublicationDate, "PD");
			this.pageGroupCriteria.ItemLinks.Add(this.barButtonSearchCombined, "SE", "SA");
			this.pageGroupCriteria.KeyTip = "C";
			this.pageGroupCriteria.Name = "pageGroupCriteria";
			this.pageGroupCriteria.ShowCaptionButton = false;
			this.pageGroupCriteria.Text = "Criteria";
			// 
			// barEditPubMedUniqueId
			// 
			this.barEditPubMedUniqueId.Edit = this.repositoryPubMedUniqueId;
			this.barEditPubMedUniqueId.EditWidth = 150;
			this.barEditPubMedUniqueId.Id = 35;
			this.barEditPubMedUniqueId.Name = "barEditPubMedUniqueId";
			toolTipTitleItem16.Text = "PubMed Unique ID";
			superToolTip16.Items.Add(toolTipTitleItem16);
			this.barEditPubMedUniqueId.SuperTip = superToolTip16;
			// 
			// repositoryPubMedUniqueId
			// 
			this.repositoryPubMedUniqueId.AutoHeight = false;
			this.repositoryPubMedUniqueId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryPubMedUniqueId.Name = "repositoryPubMedUniqueId";
			this.repositoryPubMedUniqueId.EditValueChanged += new System.EventHandler(this.repositoryPubMedUniqueId_EditValueChanged);
			this.repositoryPubMedUniqueId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryPubMedUniqueId_KeyDown);
			// 
			// barEditKeyword
			// 
			this.barEditKeyword.Edit = this.repositoryKeyword;
			this.barEditKeyword.EditWidth = 150;
			this.barEditKeyword.Id = 37;
			this.barEditKeyword.Name = "barEditKeyword";
			toolTipTitleItem17.Text = "Keyword";
			superToolTip17.Items.Add(toolTipTitleItem17);
			this.barEditKeyword.SuperTip = superToolTip17;
			// 
			// repositoryKeyword
			// 
			this.repositoryKeyword.AutoHeight = false;
			this.repositoryKeyword.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryKeyword.Name = "repositoryKeyword";
			this.repositoryKeyword.EditValueChanged += new System.EventHandler(this.repositoryKeyword_EditValueChanged);
			this.repositoryKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryKeyword_KeyDown);
			// 
			// pageGroupImportCitation
			// 
			this.pageGroupImportCitation.AllowTextClipping = false;
			this.pageGroupImportCitation.ItemLinks.Add(this.barButtonImportCitation, "IC");
			this.pageGroupImportCitation.KeyTip = "IM";
			this.pageGroupImportCitation.Name = "pageGroupImportCitation";
			this.pageGroupImportCitation.ShowCaptionButton = false;
			this.pageGroupImportCitation.Text = "Import";
			// 
			// pageGroupDocline
			// 
			this.pageGroupDocline.AllowTextClipping = false;
			this.pageGroupDocline.ItemLinks.Add(this.barButtonDoclineSearch, "SR", "SC");
			this.pageGroupDocline.ItemLinks.Add(this.barButtonItemSearchSelected, "SH", "SN");
			this.pageGroupDocline.ItemLinks.Add(this.barButtonItemManualRequest, "MR");
			this.pageGroupDocline.ItemLinks.Add(this.barButtonItemFill, "F");
			this.pageGroupDocline.ItemLinks.Add(this.barButtonOpenDocline, "O");
			this.pageGroupDocline.KeyTip = "D";
			this.pageGroupDocline.Name = "pageGroupDocline";
			this.pageGroupDocline.ShowCaptionButton = false;
			this.pageGroupDocline.Text = "Docline";
			// 
			// repositoryJournalTitle
			// 
			this.repositoryJournalTitle.AutoHeight = false;
			this.repositoryJournalTitle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryJournalTitle.Name = "repositoryJournalTitle";
			// 
			// statusBarPubMed
			// 
			this.statusBarPubMed.ItemLinks.Add(this.barStaticStatus);
			this.statusBarPubMed.ItemLinks.Add(this.barButtonMore);
			this.statusBarPubMed.Location = new System.Drawing.Point(0, 961);
			this.statusBarPubMed.Margin = new System.Windows.Forms.Padding(4);
			this.statusBarPubMed.Name = "statusBarPubMed";
			this.statusBarPubMed.Ribbon = this.ribbon;
			this.statusBarPubMed.Size = new System.Drawing.Size(1476, 35);
			// 
			// barButtonSearchNlmUniqueId
			// 
			this.barButtonSearchNlmUniqueId.Enabled = false;
			this.barButtonSearchNlmUniqueId.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonSearchNlmUniqueId.Id = 9;
			this.barButtonSearchNlmUniqueId.Name = "barButtonSearchNlmUniqueId";
			// 
			// barStaticSearchJournalTitle
			// 
			this.barStaticSearchJournalTitle.Caption = "Journal Title";
			this.barStaticSearchJournalTitle.Id = 25;
			this.barStaticSearchJournalTitle.Name = "barStaticSearchJournalTitle";
			this.barStaticSearchJournalTitle.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barEditJournalTitle
			// 
			this.barEditJournalTitle.Edit = this.repositoryJournalTitle;
			this.barEditJournalTitle.EditWidth = 150;
			this.barEditJournalTitle.Id = 39;
			this.barEditJournalTitle.Name = "barEditJournalTitle";
			// 
			// barButtonSearchJournalTitle
			// 
			this.barButtonSearchJournalTitle.Enabled = false;
			this.barButtonSearchJournalTitle.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
			this.barButtonSearchJournalTitle.Id = 31;
			this.barButtonSearchJournalTitle.Name = "barButtonSearchJournalTitle";
			this.barButtonSearchJournalTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchJournalTitle_ItemClick);
			// 
			// tabControlPubMed
			// 
			this.tabControlPubMed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPubMed.Location = new System.Drawing.Point(0, 183);
			this.tabControlPubMed.Margin = new System.Windows.Forms.Padding(4);
			this.tabControlPubMed.Name = "tabControlPubMed";
			this.tabControlPubMed.SelectedTabPage = this.tabPageSearching;
			this.tabControlPubMed.Size = new System.Drawing.Size(1476, 813);
			this.tabControlPubMed.TabIndex = 1;
			this.tabControlPubMed.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageSearching,
            this.tabPageRecordDetail,
            this.tabPageDocline});
			this.tabControlPubMed.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlPubMed_SelectedPageChanged);
			// 
			// tabPageSearching
			// 
			this.tabPageSearching.Controls.Add(this.gridControlResults);
			this.tabPageSearching.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageSearching.Name = "tabPageSearching";
			this.tabPageSearching.Size = new System.Drawing.Size(1465, 773);
			this.tabPageSearching.Text = "Searching";
			// 
			// gridControlResults
			// 
			this.gridControlResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlResults.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
			this.gridControlResults.Location = new System.Drawing.Point(0, 0);
			this.gridControlResults.MainView = this.gridViewResults;
			this.gridControlResults.Margin = new System.Windows.Forms.Padding(0);
			this.gridControlResults.Name = "gridControlResults";
			this.gridControlResults.Size = new System.Drawing.Size(1465, 773);
			this.gridControlResults.TabIndex = 1;
			this.gridControlResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResults});
			// 
			// gridViewResults
			// 
			this.gridViewResults.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridViewResults.DetailHeight = 525;
			this.gridViewResults.FixedLineWidth = 3;
			this.gridViewResults.GridControl = this.gridControlResults;
			this.gridViewResults.Name = "gridViewResults";
			this.gridViewResults.OptionsBehavior.Editable = false;
			this.gridViewResults.OptionsSelection.MultiSelect = true;
			this.gridViewResults.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gridViewResults.OptionsView.ColumnAutoWidth = false;
			this.gridViewResults.OptionsView.RowAutoHeight = true;
			this.gridViewResults.OptionsView.ShowIndicator = false;
			this.gridViewResults.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewResults_SelectionChanged);
			this.gridViewResults.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewResults_FocusedRowChanged);
			this.gridViewResults.DoubleClick += new System.EventHandler(this.gridViewResults_DoubleClick);
			// 
			// tabPageRecordDetail
			// 
			this.tabPageRecordDetail.Controls.Add(this.webBrowserCitation);
			this.tabPageRecordDetail.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageRecordDetail.Name = "tabPageRecordDetail";
			this.tabPageRecordDetail.Size = new System.Drawing.Size(1465, 748);
			this.tabPageRecordDetail.Text = "Record Detail";
			// 
			// webBrowserCitation
			// 
			this.webBrowserCitation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowserCitation.Location = new System.Drawing.Point(0, 0);
			this.webBrowserCitation.Margin = new System.Windows.Forms.Padding(4);
			this.webBrowserCitation.MinimumSize = new System.Drawing.Size(30, 30);
			this.webBrowserCitation.Name = "webBrowserCitation";
			this.webBrowserCitation.Size = new System.Drawing.Size(1465, 748);
			this.webBrowserCitation.TabIndex = 0;
			// 
			// tabPageDocline
			// 
			this.tabPageDocline.Controls.Add(this.scriptedBrowserDocline);
			this.tabPageDocline.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageDocline.Name = "tabPageDocline";
			this.tabPageDocline.Size = new System.Drawing.Size(1465, 748);
			this.tabPageDocline.Text = "Docline";
			// 
			// scriptedBrowserDocline
			// 
			this.scriptedBrowserDocline.AllowUserTranslationPathOverride = true;
			this.scriptedBrowserDocline.CurrentScriptInfo = null;
			this.scriptedBrowserDocline.DataTranslationXmlPath = "docline\\FieldTranslation.xml";
			this.scriptedBrowserDocline.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scriptedBrowserDocline.Location = new System.Drawing.Point(0, 0);
			this.scriptedBrowserDocline.Margin = new System.Windows.Forms.Padding(6);
			this.scriptedBrowserDocline.Name = "scriptedBrowserDocline";
			this.scriptedBrowserDocline.Size = new System.Drawing.Size(1465, 748);
			this.scriptedBrowserDocline.TabIndex = 0;
			this.scriptedBrowserDocline.CustomizationDataLookup += new System.EventHandler<RalbeTec.ILLiad.Client.Utility.AppCustomizationDataArgs>(this.scriptedBrowserDocline_CustomizationDataLookup);
			this.scriptedBrowserDocline.ImportCompleted += new System.EventHandler(this.scriptedBrowserDocline_ImportCompleted);
			this.scriptedBrowserDocline.ImportData += new System.EventHandler<RalbeTec.ILLiad.Client.Controls.ScriptedBrowser.ImportDataEventArgs>(this.scriptedBrowserDocline_ImportData);
			this.scriptedBrowserDocline.ImportTransactions += new System.EventHandler<RalbeTec.ILLiad.Client.Controls.ScriptedBrowser.ImportTransactionEventArgs>(this.scriptedBrowserDocline_ImportTransactions);
			this.scriptedBrowserDocline.ImportStarted += new System.EventHandler<RalbeTec.ILLiad.Client.Controls.ScriptedBrowser.IImportStartedEventArgs>(this.scriptedBrowserDocline_ImportStarted);
			// 
			// ribbonPubMed
			// 
			this.ribbonPubMed.Name = "ribbonPubMed";
			// 
			// FormPubMedDocline
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1476, 996);
			this.Controls.Add(this.statusBarPubMed);
			this.Controls.Add(this.tabControlPubMed);
			this.Controls.Add(this.ribbon);
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "FormPubMedDocline";
			this.Text = "PubMed/Docline";
			this.CurrentRequestChanged += new System.EventHandler(this.FormPubMedDocline_CurrentRequestChanged);
			this.Load += new System.EventHandler(this.FormPubMedDocline_Load);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDoclineSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDoclineSearchSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDoclineFill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryAuthor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryPagination)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryPublicationDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuCriteriaSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryPubMedUniqueId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryKeyword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryJournalTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControlPubMed)).EndInit();
			this.tabControlPubMed.ResumeLayout(false);
			this.tabPageSearching.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlResults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewResults)).EndInit();
			this.tabPageRecordDetail.ResumeLayout(false);
			this.tabPageDocline.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraTab.XtraTabControl tabControlPubMed;
		private DevExpress.XtraTab.XtraTabPage tabPageSearching;
		private DevExpress.XtraTab.XtraTabPage tabPageRecordDetail;
		private DevExpress.XtraTab.XtraTabPage tabPageDocline;
		private DevExpress.XtraGrid.GridControl gridControlResults;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewResults;
		private System.Windows.Forms.WebBrowser webBrowserCitation;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryPubMedUniqueId;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryKeyword;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryAuthor;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryJournalTitle;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryTitle;
		private DevExpress.XtraBars.PopupMenu popupMenuDoclineSearch;
		private DevExpress.XtraBars.BarStaticItem barStaticStatus;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPubMed;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupCriteria;
		private DevExpress.XtraBars.BarStaticItem barStaticSearchPubMedUniqueId;
		private DevExpress.XtraBars.BarStaticItem barStaticSearchKeyword;
		private DevExpress.XtraBars.BarEditItem barEditPubMedUniqueId;
		private DevExpress.XtraBars.BarEditItem barEditKeyword;
		private DevExpress.XtraBars.BarButtonItem barButtonSearchPubMedUniqueId;
		private DevExpress.XtraBars.BarButtonItem barButtonSearchNlmUniqueId;
		private DevExpress.XtraBars.BarButtonItem barButtonSearchKeyword;
		private DevExpress.XtraBars.BarStaticItem barStaticSearchTitle;
		private DevExpress.XtraBars.BarStaticItem barStaticSearchJournalTitle;
		private DevExpress.XtraBars.BarStaticItem barStaticSearchAuthor;
		private DevExpress.XtraBars.BarEditItem barEditTitle;
		private DevExpress.XtraBars.BarEditItem barEditJournalTitle;
		private DevExpress.XtraBars.BarEditItem barEditAuthor;
		private DevExpress.XtraBars.BarButtonItem barButtonSearchTitle;
		private DevExpress.XtraBars.BarButtonItem barButtonSearchJournalTitle;
		private DevExpress.XtraBars.BarButtonItem barButtonSearchCombined;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupImportCitation;
		private DevExpress.XtraBars.BarButtonItem barButtonImportCitation;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupDocline;
		private DevExpress.XtraBars.BarButtonItem barButtonDoclineSearch;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBarPubMed;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDiscovery;
		private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSearchSelected;
		private DevExpress.XtraBars.BarButtonItem barButtonItemManualRequest;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFill;
		private DevExpress.XtraBars.PopupMenu popupMenuDoclineFill;
		private DevExpress.XtraBars.PopupMenu popupMenuDoclineSearchSelected;
		private DevExpress.XtraBars.BarButtonItem barButtonMore;
		private DevExpress.XtraBars.BarButtonItem barButtonOpenDocline;
		private DevExpress.XtraBars.BarStaticItem barStaticSearchPagination;
		private DevExpress.XtraBars.BarStaticItem barStaticSearchPublicationDate;
		private DevExpress.XtraBars.BarEditItem barEditPagination;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryPagination;
		private DevExpress.XtraBars.BarEditItem barEditPublicationDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryPublicationDate;
		private DevExpress.XtraBars.PopupMenu popupMenuCriteriaSearch;
		private DevExpress.XtraBars.BarButtonItem barButtonSearch;
		private DevExpress.XtraBars.BarButtonItem barButtonClear;
		private RalbeTec.ILLiad.Client.Controls.ScriptedBrowser.ScriptedBrowserControl scriptedBrowserDocline;

		#endregion

		/// <summary>
		/// The types of search used to populate the field picker.
		/// </summary>
		private enum SearchType {
			/// <summary>
			/// GridSelection adds the focused result row to the script data. Transaction uses only
			/// database rows.
			/// </summary>
			GridSelection,
			Transaction }
	}
}
