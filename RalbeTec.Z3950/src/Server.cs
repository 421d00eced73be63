/*
 * Runs prefix-query searches against one remote catalog server described by this object's address,
 * database, credentials and search settings, either directly through Search or in the background
 * through SearchAsync. Search opens a Zoom connection and reads up to MaximumResults hits. For
 * each hit it builds a Record from the USMARC data and, when the holdings mapping type is Xml,
 * attaches an OPAC XML document as well. SearchAsync registers the caller's user state in
 * userStateList and starts SearchWorker on a delegate. SearchWorker calls Search and then
 * CompletionMethod, and both post events back through AsyncOperation. A search is cancelled by
 * removing its state from that list, which the record loop checks before each record. Instances
 * sort by config number, then by name, and Clone copies every configuration property into a fresh
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Threading;
using System.ComponentModel;
using System.Text;
using System.Xml;

namespace RalbeTec.Z3950
{
    public class Server : ICloneable, IComparable, IComparable<Server>
    {
        public event SearchProgressChangedEventHandler SearchProgressChanged;
        public event SearchCompletedEventHandler SearchCompleted;

        /// <summary>
        /// True while at least one SearchAsync call has incremented the counter and its
        /// CompletionMethod has not yet decremented it; synchronous Search calls are not counted.
        /// </summary>
        public bool IsBusy
        {
            get { return searchOperationsInProgress > 0; }
        }

        public int ConfigNumber
        {
            get { return configNumber; }
            set { configNumber = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ServerType
        {
            get { return serverType; }
            set { serverType = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public HoldingsMapping HoldingsMapping
        {
            get { return holdingsMapping; }
            set { holdingsMapping = value; }
        }

        public string SystemNumberSearch
        {
            get { return systemNumberSearch; }
            set { systemNumberSearch = value; }
        }
        
        public string TitleSearch
        {
            get { return titleSearch; }
            set { titleSearch = value; }
        }

        public string AuthorSearch
        {
            get { return authorSearch; }
            set { authorSearch = value; }
        }

        public string IsbnSearch
        {
            get { return isbnSearch; }
            set { isbnSearch = value; }
        }
        
        public string IssnSearch
        {
            get { return issnSearch; }
            set { issnSearch = value; }
        }
        
        public string DateSearch
        {
            get { return dateSearch; }
            set { dateSearch = value; }
        }

        public string CallNumberSearch
        {
            get { return callNumberSearch; }
            set { callNumberSearch = value; }
        }

        public string KeywordAuthorSearch
        {
            get { return keywordAuthorSearch; }
            set { keywordAuthorSearch = value; }
        }

        public string KeywordTitleSearch
        {
            get { return keywordTitleSearch; }
            set { keywordTitleSearch = value; }
        }

        /// <summary>
        /// Caps how many records Search fetches and converts, but not TotalResults; the default is
        /// 25, and zero or negative values throw, so the field always stays above zero.
        /// </summary>
        public int MaximumResults
        {
            get { return maximumResults; }
            set
            {
                if (value > 0)
                {
                    maximumResults = value;
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException("MaximumResults",
                                                                  "MaximumResults must be higher than 0");
                }
            }
        }

        private HybridDictionary userStateToLifetime = new HybridDictionary();
        private int configNumber = 0;
        private string name = string.Empty;
        private string serverType = string.Empty;
        private string address = string.Empty;
        private int port = 0;
        private string databaseName = string.Empty;
        private string username = string.Empty;
        private string password = string.Empty;
        private HoldingsMapping holdingsMapping = new HoldingsMapping();
        private string systemNumberSearch = string.Empty;
        private string titleSearch = string.Empty;
        private string authorSearch = string.Empty;
        private string isbnSearch = string.Empty;
        private string issnSearch = string.Empty;
        private string dateSearch = string.Empty;
        private string callNumberSearch = string.Empty;
        private  string keywordAuthorSearch = string.Empty;
        private  string keywordTitleSearch = string.Empty;
        private int maximumResults = 25;

        /// <summary>
        /// States of asynchronous searches that are running and not cancelled. A state's presence
        /// means "keep going", so removing it is the cancellation signal; SearchAsync,
        /// SearchAsyncCancel and CompletionMethod change the list only under a lock on it.
        /// </summary>
        private List<Object> userStateList = new List<Object>();
        private SendOrPostCallback onProgressReportDelegate;
        private SendOrPostCallback onCompletedDelegate;
        /// <summary>
        /// Signature matched by SearchWorker so it can be started with BeginInvoke.
        /// </summary>
        private delegate void WorkerEventHandler(string query, AsyncOperation asyncOperation);

        

        /// <summary>
        /// Changed only through Interlocked, since workers finish on background threads.
        /// </summary>
        private int searchOperationsInProgress = 0;

        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Server()
        {
            InitializeDelegates();
        }

        /// <summary>
        /// Loads settings from a configuration row; a null row leaves every default, and a null
        /// cell gives an empty string or 0. Address comes from the "Server" column and the
        /// credentials from "AuthUser" and "AuthPass"; MaximumResults is not read here and stays
        /// 25.
        /// </summary>
        public Server(DataRow dataRow)
        {
            InitializeDelegates();

            if (dataRow != null)
            {
                configNumber = dataRow.IsNull("ServerConfigNumber") ? 0 : (int)dataRow["ServerConfigNumber"];
                name = dataRow.IsNull("Name") ? string.Empty : (string)dataRow["Name"];
                serverType = dataRow.IsNull("ServerType") ? string.Empty : (string)dataRow["ServerType"];
                address = dataRow.IsNull("Server") ? string.Empty : (string)dataRow["Server"];
                port = dataRow.IsNull("Port") ? 0 : (int)dataRow["Port"];
                databaseName = dataRow.IsNull("DBName") ? string.Empty : (string)dataRow["DBName"];
				username = dataRow.IsNull("AuthUser") ? string.Empty : (string)dataRow["AuthUser"];
				password = dataRow.IsNull("AuthPass") ? string.Empty : (string)dataRow["AuthPass"];
                // HoldingsMapping reads its own columns from the same row.
                holdingsMapping = new HoldingsMapping(dataRow);
                systemNumberSearch = dataRow.IsNull("SearchSystemNumber") ? string.Empty : (string)dataRow["SearchSystemNumber"];
                titleSearch = dataRow.IsNull("SearchTitle") ? string.Empty : (string)dataRow["SearchTitle"];
                authorSearch = dataRow.IsNull("SearchAuthor") ? string.Empty : (string)dataRow["SearchAuthor"];
                isbnSearch = dataRow.IsNull("SearchISBN") ? string.Empty : (string)dataRow["SearchISBN"];
                issnSearch = dataRow.IsNull("SearchISSN") ? string.Empty : (string)dataRow["SearchISSN"];
                dateSearch = dataRow.IsNull("SearchDate") ? string.Empty : (string)dataRow["SearchDate"];
                // Only this column is tested for existence, so tables without it still load; every
                // other column named here must exist, or IsNull throws.
                if (dataRow.Table.Columns.Contains("SearchCallNumber"))
                {
                    callNumberSearch = dataRow.IsNull("SearchCallNumber") ? string.Empty : (string)dataRow["SearchCallNumber"];
                }
                keywordAuthorSearch = dataRow.IsNull("SearchKeywordAuthor") ? string.Empty : (string)dataRow["SearchKeywordAuthor"];
                keywordTitleSearch = dataRow.IsNull("SearchKeywordTitle") ? string.Empty : (string)dataRow["SearchKeywordTitle"];
            }
            
        }

        /// <summary>
        /// Creates the callbacks once per instance so that AsyncOperation.Post can route progress
        /// and completion through the caller's synchronization context.
        /// </summary>
        void InitializeDelegates()
        {
            onProgressReportDelegate =
                new SendOrPostCallback(DoSearchProgressChanged);
            onCompletedDelegate = new SendOrPostCallback(DoSearchCompleted);
        }

        /// <summary>
        /// Blocking form: it raises no progress events, cannot be cancelled, and any connection or
        /// search exception reaches the caller.
        /// </summary>
        public SearchResult Search(string query)
        {
            return Search(query, null);
        }

        /// <summary>
        /// Builds the SearchResult for one query; asyncOperation is null for synchronous calls, and
        /// that turns off both the cancellation checks and the progress posting inside the loop.
        /// </summary>
        SearchResult Search(string query, AsyncOperation asyncOperation)
        {
            SearchResult searchResult = new SearchResult(query);
            log.Info("Initializing connection");

            // The using block disposes the connection after the loop, so every record must be
            // fetched inside it.
            using (RalbeTec.Zoom.Connection connection = new RalbeTec.Zoom.Connection(Address, Port))
            {
                connection.DatabaseName = DatabaseName;
                connection.Syntax = RalbeTec.Zoom.RecordSyntax.USMARC;
                connection.Username = Username;
                connection.Password = Password;

                log.Info("Creating search");
                RalbeTec.Zoom.PrefixQuery apq = new RalbeTec.Zoom.PrefixQuery(query);

                log.Info("Searching");
                RalbeTec.Zoom.ResultSet resultSet = null;
                resultSet = connection.Search(apq);

                // TotalResults holds the server's full hit count even when fewer records are
                // processed.
                searchResult.TotalResults = resultSet.Count;

                // For example, 100 hits with the default of 25 gives 25 records, while 10 hits
                // gives all 10.
                int numberOfRecords = (resultSet.Count < maximumResults) ? resultSet.Count : maximumResults;
                log.InfoFormat("Processing {0} out of {1} results", numberOfRecords, resultSet.Count);

                for (int i = 0; i < numberOfRecords; i++)
                {
                    //cancellation check
                    if (asyncOperation != null && asyncOperation.UserSuppliedState != null)
                    {
                        // Only asynchronous searches with a non-null state can stop early; once
                        // SearchAsyncCancel removes the state, the loop ends before the next
                        // record and keeps what it has so far.
                        if (!userStateList.Contains(asyncOperation.UserSuppliedState))
                        {
                            log.Info("Cancellation requested");
                            break;
                        }
                    }

                    log.InfoFormat("Processing result {0}", i);
                    RalbeTec.Zoom.Record resultRecord = null;
                    Record record = null;
                    XmlDocument opacRecord = null;

                    // The OPAC record is requested before the MARC one, and the connection syntax
                    // is switched before each indexing of the result set. A failure here is only
                    // logged, and the MARC record is still attempted.
                    if (holdingsMapping.MappingType == HoldingsMappingType.Xml)
                    {
                        log.Debug("Retrieving OPAC record");
                        try
                        {
                            connection.Syntax = RalbeTec.Zoom.RecordSyntax.OPAC;
                            resultRecord = resultSet[i];
                        }
                        catch(Exception exception)
                        {
                            log.Error("Error retrieving OPAC record");
                            log.Error(exception.Message);
                            resultRecord = null;
                        }

                        if (resultRecord != null)
                        {
                            log.Debug("Loading OPAC record");
                            try
                            {
                                opacRecord = new XmlDocument();
                                // The content is decoded as UTF-8 and parsed. If parsing fails,
                                // opacRecord is still the new, empty document, and that empty
                                // document is attached below.
                                opacRecord.LoadXml(Encoding.UTF8.GetString(resultRecord.Content));
                            }
                            catch (Exception exception)
                            {
                                log.Error("Error loading OPAC record");
                                log.Error(exception.Message);
                            }
                        }
                    }

                    log.Debug("Retrieving MARC record");
                    try
                    {
                        // The syntax is set back to USMARC because the OPAC branch may have left
                        // it on OPAC for this record.
                        connection.Syntax = RalbeTec.Zoom.RecordSyntax.USMARC;
                        resultRecord = resultSet[i];
                    }
                    catch(Exception exception)
                    {
                        log.Error("Error retrieving MARC record");
                        log.Error(exception.Message);
                        resultRecord = null;
                    }

                    // When retrieval failed, no record is added, but a progress event is still
                    // posted, with a null record.
                    if (resultRecord != null)
                    {
                        log.Debug("Loading MARC record");
                        try
                        {
                            record = new Record(this, resultRecord.Content);
                            if (opacRecord != null)
                            {
                                record.OpacRecord = opacRecord;
                            }
                            searchResult.Records.Add(record);
                        }
                        catch (Exception exception)
                        {
                            log.Error("Error loading MARC record");
                            log.Error(exception.Message);
                            // A record that fails to load skips the progress report for this
                            // index.
                            continue;
                        }
                    }

                    if (asyncOperation != null)
                    {
                        // Progress uses the index before this record is counted, so 25 records
                        // report 0, 4, 8 up to 96 and never 100; completion is signalled
                        // separately.
                        double progressPercentage = ((float)i / (float)numberOfRecords) * 100;
                        SearchProgressChangedEventArgs progressEventArgs =
                            new SearchProgressChangedEventArgs((int) progressPercentage, record,
                                                               asyncOperation.UserSuppliedState);
                        asyncOperation.Post(onProgressReportDelegate, progressEventArgs);
                    }
                }
            }
            return searchResult;
        }

        public virtual void SearchAsync(string query)
        {
            SearchAsync(query, null);
        }

        /// <summary>
        /// A non-null userState must be unique among running searches, or the call throws. A null
        /// state is always accepted, but such searches cannot be cancelled.
        /// </summary>
        public virtual void SearchAsync(string query, object userState)
        {
            log.DebugFormat("Beginning asynchronous search process.  User State: {0}", userState);

            //make sure same ID isn't currently being used
            if(userState != null)
            {
                lock (userStateList)
                {
                    if (userStateList.Contains(userState))
                        throw new InvalidOperationException("A search is already in progress");

                    userStateList.Add(userState);
                }
            }

            // CreateOperation captures the caller's current synchronization context, and the
            // posted progress and completion events are raised there.
            AsyncOperation asyncOp = AsyncOperationManager.CreateOperation(userState);
            Interlocked.Increment(ref searchOperationsInProgress);
            // The worker runs through the delegate's BeginInvoke and this method returns at once;
            // results arrive only through the SearchCompleted event.
            WorkerEventHandler workerDelegate = this.SearchWorker;
            workerDelegate.BeginInvoke(query, asyncOp, null, null);

        }

        /// <summary>
        /// Background body of SearchAsync. If the state was cancelled before the worker started,
        /// the search is skipped and completion reports a null result as cancelled. Search
        /// exceptions are caught and handed to the completion event instead of being thrown on this
        /// thread. Cancelled is true exactly when a non-null state is no longer in the list after
        /// the search.
        /// </summary>
        void SearchWorker(string query, AsyncOperation asyncOperation)
        {
            //the work the background thread will do
            SearchResult result = null;
            Exception exception = null;

            log.DebugFormat("Search Worker launched. UserState: {0}", asyncOperation.UserSuppliedState);

            //do the search
            if (asyncOperation.UserSuppliedState == null || userStateList.Contains(asyncOperation.UserSuppliedState))
            {
                try
                {
                    result = Search(query, asyncOperation);
                }
                catch(Exception exc)
                {
                    log.Debug("Exception in worker function");
                    log.Debug(exc.Message);
                    exception = exc;
                }
            }

            //check if cancelled in the middle
            bool cancelled = (asyncOperation.UserSuppliedState != null) ? !(userStateList.Contains(asyncOperation.UserSuppliedState)) : false;

            //trigger completion method
            CompletionMethod(result, exception, cancelled, asyncOperation);
        }

        /// <summary>
        /// Removes the state so the running loop stops at its next check. Null or unknown states
        /// are ignored. The SearchCompleted event still fires, with Cancelled set, and the state
        /// can be used again afterwards.
        /// </summary>
        public void SearchAsyncCancel(object userState)
        {
            lock (userStateList)
            {
                if (userState != null && userStateList.Contains(userState))
                    userStateList.Remove(userState);
            }
        }


        /// <summary>
        /// Unwraps the object that AsyncOperation.Post passed to the callback; this runs on the
        /// captured context.
        /// </summary>
        private void DoSearchProgressChanged(object searchProgressChangedEventArgs)
        {
            var progressChangedEventArgs = searchProgressChangedEventArgs as SearchProgressChangedEventArgs;
            this.OnSearchProgressChanged(progressChangedEventArgs);
        }

        /// <summary>
        /// Raises SearchProgressChanged only when at least one handler is subscribed.
        /// </summary>
        protected void OnSearchProgressChanged(SearchProgressChangedEventArgs eventArgs)
        {
            if (SearchProgressChanged != null)
            {
                SearchProgressChanged(this, eventArgs);
            }
        }

        /// <summary>
        /// Unwraps the completion arguments posted by CompletionMethod.
        /// </summary>
        private void DoSearchCompleted(object searchCompletedEventArgs)
        {
            var completedEventArgs = searchCompletedEventArgs as SearchCompletedEventArgs;
            this.OnSearchCompleted(completedEventArgs);
        }

        /// <summary>
        /// Raises SearchCompleted only when at least one handler is subscribed.
        /// </summary>
        protected void OnSearchCompleted(SearchCompletedEventArgs eventArgs)
        {
            if (SearchCompleted != null)
            {
                SearchCompleted(this, eventArgs);
            }
        }

        /// <summary>
        /// Final step of every asynchronous search. It frees the user state, lowers the busy count
        /// and posts the completion event with the result, exception, cancellation flag and state.
        /// PostOperationCompleted ends the AsyncOperation, so no further posts may follow.
        /// </summary>
        void CompletionMethod(SearchResult result, Exception exception, bool cancelled, AsyncOperation asyncOperation)
        {
            // If any exception occurred, we need to report it when 
            // the operation completes; the exception is therefore included in 
            // the event args.
            log.DebugFormat("Asynchronous search complete.  ID: {0}", asyncOperation.UserSuppliedState);

            //cleanup userState list
            lock (userStateList)
            {
                // A cancelled state was already removed by SearchAsyncCancel, so only states that
                // completed normally are removed here.
                if (!cancelled && asyncOperation.UserSuppliedState != null)
                    userStateList.Remove(asyncOperation.UserSuppliedState);
            }
            
                                
            // The count drops before posting, so IsBusy no longer includes this search when the
            // completion handler runs.
            Interlocked.Decrement(ref searchOperationsInProgress);
            SearchCompletedEventArgs e = new SearchCompletedEventArgs(result, exception, cancelled, asyncOperation.UserSuppliedState);

            asyncOperation.PostOperationCompleted(onCompletedDelegate, e);
        }


        /// <summary>
        /// The display text is just the name.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Any non-Server argument throws, including null, because "null is Server" is false; the
        /// typed overload instead ranks null lower.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is Server)
                return this.CompareTo((Server)obj);
            else
                throw new System.ArgumentException("Object is not a Server");
        }

        /// <summary>
        /// Orders by ConfigNumber first and breaks ties by Name. For example, (1, "B") sorts before
        /// (2, "A"), and (1, "A") sorts before (1, "B"); a null server sorts below this one.
        /// </summary>
        public int CompareTo(Server server)
        {
            // A null value means that this object is greater.
            if (server == null)
                return 1;

            if (this.ConfigNumber == server.ConfigNumber)
                return Name.CompareTo(server.Name);
            else
                return ConfigNumber.CompareTo(server.ConfigNumber);
        }


        /// <summary>
        /// Copies configuration only. The copy has its own event list, no subscribers and no
        /// running searches, and its HoldingsMapping is a clone, so editing it leaves the original
        /// unchanged.
        /// </summary>
        public object Clone()
        {
            Server server = new Server();
            server.ConfigNumber = configNumber;
            server.Name = name;
            server.ServerType = serverType;
            server.Address = address;
            server.Port = port;
            server.DatabaseName = databaseName;
            server.Username = username;
            server.Password = password;
            server.HoldingsMapping = (HoldingsMapping)holdingsMapping.Clone();
            server.SystemNumberSearch = systemNumberSearch;
            server.TitleSearch = titleSearch;
            server.AuthorSearch = authorSearch;
            server.IsbnSearch = isbnSearch;
            server.IssnSearch = issnSearch;
            server.DateSearch = dateSearch;
            server.CallNumberSearch = callNumberSearch;
            server.KeywordAuthorSearch = keywordAuthorSearch;
            server.KeywordTitleSearch = keywordTitleSearch;
            // The setter's check always passes here, because the source field is always above
            // zero.
            server.MaximumResults = maximumResults;
            
            return server;
        }
    }
}
