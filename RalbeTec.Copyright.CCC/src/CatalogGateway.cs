/*
 * Wraps an inner catalog gateway so that a catalog search or a quick price runs on a thread-pool
 * thread, while its progress and completion reach the caller through AsyncOperation. Each Async
 * method registers the task id with the task controller and queues the work. It always posts
 * exactly one completion, carrying either the result or the caught exception. The private Search
 * and QuickPrice methods make the service call and map the response into the public result types.
 * CancelAsync only marks the id, and the Do methods are the callbacks AsyncOperation runs on the
 * caller's context to raise the events.
 */
using System;
using System.ComponentModel;
using System.Threading;
using RalbeTec.Copyright.CCC.Controllers;

namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// Copyright's Catalog Gateway: searches the catalog for works and prices a permission. Calls run
    /// in the background; progress and completion are raised on the caller's context.
    /// </summary>
    public class CatalogGateway
    {
        /// <summary>
        /// One logger for the class, named after its declaring type.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the URL and the key and secret chosen in the constructor; every service call goes
        /// through it.
        /// </summary>
        private readonly Internal.CatalogGateway gateway;
        private readonly CopyrightProduct product;
        /// <summary>
        /// Tracks the task ids of pending calls and is shared by both Async methods and
        /// CancelAsync.
        /// </summary>
        private readonly TaskController tasks = new TaskController();

        public delegate void SearchCompletedEventHandler(object sender, SearchCompletedEventArgs e);
        public delegate void SearchProgressChangedEventHandler(object sender, CopyrightProgressChangedEventArgs e);
        public delegate void QuickPriceCompletedEventHandler(object sender, QuickPriceCompletedEventArgs e);
        public delegate void PriceProgressChangedEventHandler(object sender, CopyrightProgressChangedEventArgs e);

        /// <summary>
        /// Raised when an asynchronous search is completed.
        /// </summary>
        public event SearchCompletedEventHandler SearchCompleted;

        /// <summary>
        /// Raised when an asynchronous search has reported progress.
        /// </summary>
        public event SearchProgressChangedEventHandler SearchProgressChanged;

        /// <summary>
        /// Raised when an asynchronous quick price is completed.
        /// </summary>
        public event QuickPriceCompletedEventHandler QuickPriceCompleted;

        /// <summary>
        /// Raised when an asynchronous quick price has reported progress.
        /// </summary>
        public event PriceProgressChangedEventHandler QuickPriceProgressChanged;

        /// <summary>
        /// The mode picks the demo or production key pair and the key type which of them; the product
        /// is sent with every call.
        /// </summary>
        public CatalogGateway(string url, CopyrightMode mode, CopyrightProduct product, AccessKeyType accessKeyType)
        {
            // Any mode other than Demo selects the production pair.
            string environment = mode == CopyrightMode.Demo ? "DEMO" : "PROD";
            string keyName = accessKeyType.ToString().ToUpperInvariant();
            // The key and secret names are built from the environment and the upper-cased key type
            // name, so mode Demo puts DEMO first in both strings, followed by the key type's name.
            this.gateway = new Internal.CatalogGateway(url,
                string.Format("YOUR_{0}_{1}_ACCESS_KEY", environment, keyName),
                string.Format("YOUR_{0}_{1}_ACCESS_SECRET", environment, keyName));
            this.product = product;

            log.InfoFormat("CCC Catalog Gateway created - {0} {1}", environment, product);
            log.DebugFormat("Catalog Gateway URL: {0}", url);
        }

        /// <summary>
        /// Searches the catalog; SearchCompleted gives the results with the request as OriginalRequest.
        /// </summary>
        public void SearchAsync(CatalogSearchRequest request, object taskId)
        {
            // AsyncOperation can only be created through AsyncOperationManager, which captures the
            // current SynchronizationContext, so taking it here on the caller's thread makes every
            // later post reach the caller's context.
            AsyncOperation asyncOp = tasks.Start(taskId);
            ThreadPool.QueueUserWorkItem(delegate
            {
                SearchResults results = null;
                Exception error = null;
                // A task cancelled before this work item runs skips the service call, which leaves
                // results and error both null.
                if (!tasks.IsCancelled(taskId))
                {
                    try
                    {
                        // Exceptions from the service call or from mapping the response are caught
                        // here, so they reach the caller as the completion's error instead of
                        // escaping the thread-pool thread.
                        results = Search(request, asyncOp);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
                // PostOperationCompleted runs DoSearchCompleted on the captured context and ends
                // the operation, so nothing may be posted on asyncOp after it. Finish is called
                // here whatever the outcome was.
                asyncOp.PostOperationCompleted(DoSearchCompleted, new SearchCompletedEventArgs(results, error, tasks.Finish(taskId), taskId));
            });
        }

        /// <summary>
        /// Prices a permission for a work; QuickPriceCompleted gives it with the work as OriginalRequest.
        /// </summary>
        public void QuickPriceAsync(WorkParameter work, object taskId)
        {
            AsyncOperation asyncOp = tasks.Start(taskId);
            ThreadPool.QueueUserWorkItem(delegate
            {
                PricePermission permission = null;
                Exception error = null;
                if (!tasks.IsCancelled(taskId))
                {
                    try
                    {
                        permission = QuickPrice(work, asyncOp);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
                // As in SearchAsync, exactly one completion is posted, and Finish is called after
                // the work whether it succeeded, failed or was skipped.
                asyncOp.PostOperationCompleted(DoQuickPriceCompleted, new QuickPriceCompletedEventArgs(permission, error, tasks.Finish(taskId), taskId));
            });
        }

        /// <summary>
        /// Cancels a pending search or quick price: its completion reports cancelled. An unknown id does nothing.
        /// </summary>
        public void CancelAsync(object taskId)
        {
            tasks.Cancel(taskId);
        }

        private SearchResults Search(CatalogSearchRequest request, AsyncOperation asyncOp)
        {
            // Progress is reported as step 1 before the service call and step 2 once the response
            // is back, both through asyncOp.
            Utility.ReportProgress(DoSearchProgress, asyncOp, "Searching the catalog", 1);
            // The product name, title, standard number and publisher are passed as given; this
            // method does not check them for empty values.
            Internal.Response r = gateway.search(product.ToString(), request.Title, request.StandardNumber, request.Publisher);

            Utility.ReportProgress(DoSearchProgress, asyncOp, "Processing search results", 2);
            // Rights arrive as text and are converted with the TypeConverter for Right. Text it
            // cannot convert throws, and the search then completes with that error.
            TypeConverter rightConverter = TypeDescriptor.GetConverter(typeof(Right));
            // If the response has no searchResults element, SearchResults is null, so this line
            // throws and the search completes with that exception as its error.
            SearchResults results = new SearchResults { OriginalRequest = request, TotalMatchCount = r.SearchResults.totalMatchCount };
            // XmlSerializer leaves an array null when its elements are absent. A response with
            // zero works, or a work with no permissions, therefore iterates an empty array.
            foreach (Internal.work w in r.SearchResults.works ?? new Internal.work[0])
            {
                Work work = new Work { WorkInst = w.workInst, Title = w.title, Author = w.author, StandardNumber = w.standardNumber, Edition = w.edition, Publisher = w.publisher };
                foreach (Internal.WorkPermission p in w.permissions ?? new Internal.WorkPermission[0])
                {
                    work.WorkPermissions.Add(new RightsholderPermission { Rightsholder = p.RightsHolder, Year = p.Year, Right = (Right)rightConverter.ConvertFrom(p.Right) });
                }
                results.Works.Add(work);
            }
            return results;
        }

        private PricePermission QuickPrice(WorkParameter work, AsyncOperation asyncOp)
        {
            Utility.ReportProgress(DoQuickPriceProgress, asyncOp, "Waiting for price", 1);
            // Publication year, copies and pages go to the service unchanged; the fee comes back
            // already computed by it.
            Internal.Response r = gateway.quickPrice(product.ToString(), work.WorkInst, work.PublicationYear, work.Copies, work.Pages);

            Utility.ReportProgress(DoQuickPriceProgress, asyncOp, "Processing price", 2);
            // The work parameter is kept as OriginalRequest so a completion handler can match the
            // price to the work it asked about.
            return new PricePermission
            {
                OriginalRequest = work,
                Right = (Right)TypeDescriptor.GetConverter(typeof(Right)).ConvertFrom(r.Price.right),
                Fee = r.Price.fee,
                Terms = r.Price.terms
            };
        }

        private void DoSearchProgress(object state)
        {
            // Reading the event into a local first means a handler removed between the null check
            // and the call cannot cause a null invocation. Each Do method uses the same pattern.
            SearchProgressChangedEventHandler handler = this.SearchProgressChanged;
            if (handler != null)
            {
                handler(this, (CopyrightProgressChangedEventArgs)state);
            }
        }

        private void DoSearchCompleted(object state)
        {
            SearchCompletedEventHandler handler = this.SearchCompleted;
            if (handler != null)
            {
                handler(this, (SearchCompletedEventArgs)state);
            }
        }

        private void DoQuickPriceProgress(object state)
        {
            PriceProgressChangedEventHandler handler = this.QuickPriceProgressChanged;
            if (handler != null)
            {
                handler(this, (CopyrightProgressChangedEventArgs)state);
            }
        }

        private void DoQuickPriceCompleted(object state)
        {
            QuickPriceCompletedEventHandler handler = this.QuickPriceCompleted;
            if (handler != null)
            {
                handler(this, (QuickPriceCompletedEventArgs)state);
            }
        }
    }
}
