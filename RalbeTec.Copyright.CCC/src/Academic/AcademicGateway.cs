/*
 * Wraps an internal academic gateway client and a stored username and password. It offers
 * synchronous calls to create order headers, create and commit order details, check order status,
 * cancel order details and modify order headers. Header creation, detail creation and status
 * checks also have Async forms in the event-based pattern: each call registers a caller-chosen
 * task ID in one shared table, runs the synchronous method through a delegate's BeginInvoke, and
 * posts the result back through an AsyncOperation. Every constructor calls InitializeDelegates
 * first, because the progress and completion callbacks it builds are what raise the public events.
 * Gateway errors are logged code by code and then rethrown.
 */
#pragma warning disable 1591
namespace RalbeTec.Copyright.CCC.Academic
{
    using System;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Threading;
    using RalbeTec.Copyright.CCC.Internal;

    /// <summary>
    /// Copyright's Academic Gateway
    /// </summary>
    public class AcademicGateway
    {
        /// <summary>
        /// One logger named after the declaring type, shared by every instance.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
	/// <summary>
	/// Every service call goes through this client, which was built with the URL, access key and
	/// secret. The username and password fields are passed as the first two arguments of each call.
	/// </summary>
	private Internal.AcademicGateway gateway;
	private string username;
	private string password;

        public string Url
        {
            // Read-through, so it reports whichever URL the chosen constructor passed to the
            // internal client.
            get { return gateway.Url; }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        /// <summary>
        /// Username and Password are read when each service method runs, not when an Async call is
        /// queued. A value changed before a background worker reaches its gateway call is therefore
        /// used by that call.
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        /// <summary>
        /// Builds the six SendOrPostCallback delegates that progress reports and AsyncOperation
        /// completion posts are given. Each one only forwards its state object to the matching
        /// public event. It must run before any Async method starts, which is why every constructor
        /// calls it first.
        /// </summary>
        protected virtual void InitializeDelegates()
        {
                this.onCreateOrderHeaderProgressReportDelegate = new System.Threading.SendOrPostCallback(this.DoCreateOrderHeaderProgress);
                this.onCreateOrderHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.DoCreateOrderHeaderCompleted);
                this.onCreateOrderDetailProgressReportDelegate = new System.Threading.SendOrPostCallback(this.DoCreateOrderDetailProgress);
                this.onCreateOrderDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.DoCreateOrderDetailCompleted);
                this.onCheckOrderStatusProgressReportDelegate = new System.Threading.SendOrPostCallback(this.DoCheckOrderStatusProgress);
                this.onCheckOrderStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.DoCheckOrderStatusCompleted);
        }

	/// <summary>
	/// Maps each pending task ID to its AsyncOperation. Header, detail and status operations share
	/// this one table, so a task ID must be unique across all three while it is pending. Removing
	/// an entry is how a task is marked cancelled or finished: TaskCancelled treats a missing key
	/// as cancelled. Writes happen under SyncRoot.
	/// </summary>
	private System.Collections.Specialized.HybridDictionary userStateToLifetime = new System.Collections.Specialized.HybridDictionary();

	/// <summary>
	/// Chooses the access key, secret and URL from mode. Only Demo, and Test because it has the
	/// same value, takes the demo branch. Production, Normal and any other value take the
	/// production branch. The password is stored but not logged.
	/// </summary>
	public AcademicGateway(CopyrightMode mode, string username, string password)
	{
            this.InitializeDelegates();

            string url;
            string accessKey;
            string accessSecret;
            if (mode == CopyrightMode.Demo)
            {
                log.Debug("Using CCC DEMO Authorization");
                accessKey = "YOUR_DEMO_ACCESS_KEY";
                accessSecret = "YOUR_DEMO_ACCESS_SECRET";
                url = "https://rightsconnectdem1.copyright.com/rightsconnect/academicWS";
            }
            else
            {
                log.Debug("Using CCC PROD Authorization");
                accessKey = "YOUR_PROD_ACCESS_KEY";
                accessSecret = "YOUR_PROD_ACCESS_SECRET";
                url = "https://rightsconnect.copyright.com/rightsconnect/academicWS";
            }

	    this.gateway = new Internal.AcademicGateway(url, accessKey, accessSecret);
	    this.username = username;
	    this.password = password;
		
	    log.Info("CCC Academic Gateway created - Default Authentication");
	    log.DebugFormat("TRS Gateway URL: {0}", url);
	    log.DebugFormat("TRS Gateway Username: {0}", username);
	}

    /// <summary>
    /// Same key selection as the constructor above, but the URL comes from the caller. For example,
    /// Demo mode with a custom URL sends the demo key pair to that URL.
    /// </summary>
    public AcademicGateway(string url, CopyrightMode mode, string username, string password)
	{
            this.InitializeDelegates();

            string accessKey;
            string accessSecret;
            if (mode == CopyrightMode.Demo)
            {
                log.Debug("Using CCC DEMO Authorization");
                accessKey = "YOUR_DEMO_ACCESS_KEY";
                accessSecret = "YOUR_DEMO_ACCESS_SECRET";
            }
            else
            {
                log.Debug("Using CCC PROD Authorization");
                accessKey = "YOUR_PROD_ACCESS_KEY";
                accessSecret = "YOUR_PROD_ACCESS_SECRET";
            }

	    this.gateway = new Internal.AcademicGateway(url, accessKey, accessSecret);
	    this.username = username;
	    this.password = password;
		
	    log.Info("CCC Academic Gateway created - Default Authentication");
	    log.DebugFormat("TRS Gateway URL: {0}", url);
	    log.DebugFormat("TRS Gateway Username: {0}", username);
	}

	/// <summary>
	/// Takes every connection value from the caller and does not consult any mode. It is logged as
	/// override authentication.
	/// </summary>
	public AcademicGateway(string url, string username, string password, string accessKey, string accessSecret)
	{
            this.InitializeDelegates();

            this.gateway = new RalbeTec.Copyright.CCC.Internal.AcademicGateway(url, accessKey, accessSecret);
	    this.username = username;
	    this.password = password;

	    log.Info("CCC Academic Gateway created - Override Authentication");
	    log.DebugFormat("TRS Gateway URL: {0}", url);
	    log.DebugFormat("TRS Gateway Username: {0}", username);
	}

        #region CreateOrderHeader Methods
        
        public delegate void CreateOrderHeaderCompletedEventHandler(object sender, CreateOrderHeaderEventArgs e);

        /// <summary>
        /// Event that is raised when an asynchronous Create Order is completed..
        /// </summary>
        public event CreateOrderHeaderCompletedEventHandler CreateOrderHeaderCompleted;

        public delegate void CreateOrderHeaderProgressChangedEventHandler(object sender, CopyrightProgressChangedEventArgs e);

        /// <summary>
        /// Event that is raised when an asynchronous Create Order has reported progress.
        /// </summary>
        public event CreateOrderHeaderProgressChangedEventHandler CreateOrderHeaderProgressChanged;

        private SendOrPostCallback onCreateOrderHeaderProgressReportDelegate;
        private SendOrPostCallback onCreateOrderHeaderCompletedDelegate;

        /// <summary>
        /// Runs on the worker thread when a header task ends. If the task was not cancelled, its
        /// entry is still in the table and is removed here. If it was cancelled, CancelAsync
        /// already removed it. PostOperationCompleted then sends the result, exception, cancelled
        /// flag and task ID to the captured context and ends the operation.
        /// </summary>
        private void CompletionMethod(OrderHeader header, System.Exception exception,
            bool cancelled, AsyncOperation asyncOperation)
        {
            if (!cancelled)
            {
                lock (this.userStateToLifetime.SyncRoot)
                {
                    this.userStateToLifetime.Remove(asyncOperation.UserSuppliedState);
                }
            }
			
            CreateOrderHeaderEventArgs e = new CreateOrderHeaderEventArgs(header, exception, cancelled, asyncOperation.UserSuppliedState);
            asyncOperation.PostOperationCompleted(this.onCreateOrderHeaderCompletedDelegate, e);
        }

        /// <summary>
        /// True when the task ID is not in the table: after CancelAsync, after completion, or if it
        /// was never registered. The HybridDictionary indexer returns null for a missing key rather
        /// than throwing.
        /// </summary>
        private bool TaskCancelled(object taskId)
        {
          return (this.userStateToLifetime[taskId] == null);
        }

        /// <summary>
        /// Removes the entry and nothing more, so a gateway call already running is not
        /// interrupted. That call's worker then reads TaskCancelled as true and reports cancelled.
        /// Unknown IDs are ignored. It applies to all three Async operations because they share the
        /// table.
        /// </summary>
        public void CancelAsync(object taskId)
        {
            AsyncOperation asyncOp = this.userStateToLifetime[taskId] as AsyncOperation;
            if (asyncOp != null)
            {
                lock (this.userStateToLifetime.SyncRoot)
                {
                    this.userStateToLifetime.Remove(taskId);
                }
            }
        }

        public OrderHeader CreateOrderHeader(CreateOrderHeaderParameter orderHeaderParam)
        {
            // The synchronous path passes no AsyncOperation to the shared implementation.
            return this.CreateOrderHeader(orderHeaderParam, null);
        }

        public OrderHeader CreateOrderHeader(CreateOrderHeaderParameter orderHeaderParam, AsyncOperation asyncOperation)
        {
            try
            {
                Utility.ReportProgress(onCreateOrderHeaderProgressReportDelegate, asyncOperation, "Waiting for Order Header", 1);
                // Arguments are positional, so their order must match createOrderHeader. Product
                // is sent by enum name, for example ECC becomes "ECC".
                Internal.Response r = this.gateway.createOrderHeader(
                    this.username,
                    this.password,
                    orderHeaderParam.Product.ToString(),
                    orderHeaderParam.Institution,
                    orderHeaderParam.CourseName,
                    orderHeaderParam.StartOfTerm,
                    orderHeaderParam.InstructorName,
                    orderHeaderParam.CourseNumber,
                    orderHeaderParam.AcctReferenceNumber,
                    orderHeaderParam.EnteredBy,
                    orderHeaderParam.CustomerReferenceNumber);

                Utility.ReportProgress(onCreateOrderHeaderProgressReportDelegate, asyncOperation, "Processing Order Header", 1);

                // Stays null when the response carries no header, so callers must allow a null
                // result. Otherwise the OrderHeader type converter maps the internal header.
                OrderHeader header = null;
                if (r.OrderHeader != null)
                {
                    header = (OrderHeader)TypeDescriptor.GetConverter(typeof(OrderHeader)).ConvertFrom(r.OrderHeader);
                }

                return header;
            }
            catch (GatewayException gex)
            {
                Utility.ReportProgress(onCreateOrderHeaderProgressReportDelegate, asyncOperation, "Gateway Error", 6);

                // Logs the exception, then each gateway error code and detail, before rethrowing
                // with the original stack.
                log.Error(gex);
                foreach (Error err in gex.Errors)
                {
                    log.ErrorFormat("Copyright Gateway Error: {0} {1}", err.Code, err.Detail);
                }

                throw;
            }
            catch (Exception)
            {
                Utility.ReportProgress(onCreateOrderDetailProgressReportDelegate, asyncOperation, "Error", 7);

                throw;
            }

        }

        /// <summary>
        /// BeginInvoke on this delegate type runs the worker on a thread-pool thread.
        /// </summary>
        private delegate void CreateOrderHeaderEventHandler(CreateOrderHeaderParameter orderHeaderParam, AsyncOperation asyncOperation);

        /// <summary>
        /// Never throws to its caller. The gateway call is skipped if the task was cancelled before
        /// it started, and any exception is captured so it reaches the caller in the completed
        /// event args instead of on the background thread.
        /// </summary>
        private void CreateOrderHeaderWorker(CreateOrderHeaderParameter orderHeaderParameter, AsyncOperation asyncOperation)
        {
            OrderHeader result = null;
            Exception exception = null;
            if (!this.TaskCancelled(asyncOperation.UserSuppliedState))
            {
                try
                {
                    result = this.CreateOrderHeader(orderHeaderParameter, asyncOperation);
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
            }

            // Cancellation is checked again after the call. A CancelAsync that arrives during the
            // gateway call therefore yields cancelled=true, even if a result was obtained.
            this.CompletionMethod(result, exception, this.TaskCancelled(asyncOperation.UserSuppliedState), asyncOperation);
        }

        /// <summary>
        /// CreateOperation captures the current SynchronizationContext, so progress and completion
        /// events are raised there, such as a UI thread. The task ID is registered under the lock
        /// before the worker starts, so the worker's first TaskCancelled check sees it. A task ID
        /// already pending for any operation throws ArgumentException.
        /// </summary>
        public virtual void CreateOrderHeaderAsync(CreateOrderHeaderParameter orderHeaderParam, object taskId)
        {
            AsyncOperation asyncOp = AsyncOperationManager.CreateOperation(taskId);

            lock (this.userStateToLifetime.SyncRoot)
            {
                if (this.userStateToLifetime.Contains(taskId))
                {
                    throw new ArgumentException("Task ID parameter must be unique", "taskId");
                }

                this.userStateToLifetime[taskId] = asyncOp;
            }

            CreateOrderHeaderEventHandler handler = new CreateOrderHeaderEventHandler(this.CreateOrderHeaderWorker);
            handler.BeginInvoke(orderHeaderParam, asyncOp, null, null);
        }
        #endregion

        #region CreateOrderDetail methods
        public delegate void CreateOrderDetailCompletedEventHandler(object sender, CreateOrderDetailEventArgs e);

        /// <summary>
        /// Event that is raised when an asynchronous Create Order is completed..
        /// </summary>
        public event CreateOrderDetailCompletedEventHandler CreateOrderDetailCompleted;


        public delegate void CreateOrderDetailProgressChangedEventHandler(object sender, CopyrightProgressChangedEventArgs e);

        /// <summary>
        /// Event that is raised when an asynchronous Create Order has reported progress.
        /// </summary>
        public event CreateOrderDetailProgressChangedEventHandler CreateOrderDetailProgressChanged;

        private SendOrPostCallback onCreateOrderDetailProgressReportDelegate;
        private SendOrPostCallback onCreateOrderDetailCompletedDelegate;

        /// <summary>
        /// Same sequence as the header overload, using detail event args and the detail completion
        /// callback. C# picks the overload from the type of the first argument.
        /// </summary>
        private void CompletionMethod(OrderDetail detail, System.Exception exception, bool cancelled, AsyncOperation asyncOperation)
        {
            if (!cancelled)
            {
                lock (this.userStateToLifetime.SyncRoot)
                {
                    this.userStateToLifetime.Remove(asyncOperation.UserSuppliedState);
                }
            }
			
	        CreateOrderDetailEventArgs e = new CreateOrderDetailEventArgs(detail, exception, cancelled, asyncOperation.UserSuppliedState);
            asyncOperation.PostOperationCompleted(this.onCreateOrderDetailCompletedDelegate, e);
        }

        public OrderDetail CreateOrderDetail(CreateOrderDetailParameter orderDetailParam)
        {
            return this.CreateOrderDetail(orderDetailParam, null);
        }

        /// <summary>
        /// Makes two gateway calls in order: createOrderDetail returns a temporary detail, then
        /// commitOrderDetail turns it into the final order detail by the temporary detail's id.
        /// </summary>
        private OrderDetail CreateOrderDetail(CreateOrderDetailParameter orderDetailParam, AsyncOperation asyncyOperation)
        {
            Utility.ReportProgress(onCreateOrderDetailProgressReportDelegate, asyncyOperation, "Creating Order Detail Request", 1);

            // WorkInst of zero or more proceeds, including the default 0. A negative value such as
            // -1 goes straight to the ApplicationException, with no gateway call made.
            if (orderDetailParam.WorkInst >= 0)
            {
                Internal.Response response = null;

                try
                {
                    Utility.ReportProgress(onCreateOrderDetailProgressReportDelegate, asyncyOperation, "Waiting for Order Detail Results", 2);
                    // Numeric parameters are sent as strings through ToString, for example a
                    // PublicationYear of 1999 becomes "1999". The argument order must match
                    // createOrderDetail.
                    response = this.gateway.createOrderDetail(
                        this.username,
                        this.password,
                        orderDetailParam.OrderHeader,
                        orderDetailParam.WorkInst,
                        orderDetailParam.PublicationYear.ToString(),
                        orderDetailParam.Copies,
                        orderDetailParam.Pages,
                        orderDetailParam.FromPage.ToString(),
                        orderDetailParam.EndPage.ToString(),
                        orderDetailParam.StandardNumber,
                        orderDetailParam.Title,
                        orderDetailParam.Publisher,
                        orderDetailParam.Author,
                        orderDetailParam.DateOfIssue,
                        orderDetailParam.Volume,
                        orderDetailParam.Edition,
                        orderDetailParam.ChapterArticle,
                        orderDetailParam.ItemId.ToString());
                    
                    Utility.ReportProgress(onCreateOrderDetailProgressReportDelegate, asyncyOperation, "Verifying Order Detail Result", 3);
                    
                    Utility.ReportProgress(onCreateOrderDetailProgressReportDelegate, asyncyOperation, "Committing Order Detail", 4);
                    // Replaces the first response, so the conversion below reads the committed
                    // OrderDetail rather than the temporary one.
                    response = this.gateway.commitOrderDetail(
                        this.username,
                        this.password,
                        response.TempOrderDetail.id);

                    Utility.ReportProgress(onCreateOrderDetailProgressReportDelegate, asyncyOperation, "Processing Order Detail", 5);
                    OrderDetail result = (OrderDetail)TypeDescriptor.GetConverter(typeof(OrderDetail)).ConvertFrom(response.OrderDetail);
                    // Attaches the original request so the caller can see what was ordered next to
                    // the returned detail.
                    result.AcademicRequest = orderDetailParam;

                    return result;
                }
                catch (GatewayException gex)
                {
                    Utility.ReportProgress(onCreateOrderDetailProgressReportDelegate, asyncyOperation, "Gateway Error", 6);

                    log.Error(gex);
                    foreach (Error err in gex.Errors)
                    {
                        log.ErrorFormat("Copyright Gateway Error: {0} {1}", err.Code, err.Detail);
                    }

                    throw;
                }
                catch (Exception)
                {
                    Utility.ReportProgress(onCreateOrderDetailProgressReportDelegate, asyncyOperation, "Error", 7);

                    throw;
                }
            }
            else
            {
                // Thrown outside the try, so it is not logged and no error progress is reported.
                // An Async worker captures it like any other exception.
                throw new System.ApplicationException("Please supply a WorkInst number or bibliographic information to submit a manual order.");
            }
        }

        private delegate void CreateOrderDetailEventHandler(CreateOrderDetailParameter orderDetailParam, AsyncOperation asyncOperation);

        private void CreateOrderDetailWorker(CreateOrderDetailParameter orderDetailParam, AsyncOperation asyncOperation)
        {
            OrderDetail result = null;
            Exception exception = null;
            if (!this.TaskCancelled(asyncOperation.UserSuppliedState))
            {
                try
                {
                    result = this.CreateOrderDetail(orderDetailParam, asyncOperation);
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
            }

            this.CompletionMethod(result, exception, this.TaskCancelled(asyncOperation.UserSuppliedState), asyncOperation);
        }

        public virtual void CreateOrderDetailAsync(CreateOrderDetailParameter orderDetailParam, object taskId)
        {
            AsyncOperation asyncOp = AsyncOperationManager.CreateOperation(taskId);

            lock (this.userStateToLifetime.SyncRoot)
            {
                if (this.userStateToLifetime.Contains(taskId))
                {
                    throw new ArgumentException("Task ID parameter must be unique", "taskId");
                }

                this.userStateToLifetime[taskId] = asyncOp;
            }

            CreateOrderDetailEventHandler handler = new CreateOrderDetailEventHandler(this.CreateOrderDetailWorker);
            handler.BeginInvoke(orderDetailParam, asyncOp, null, null);
        }
        #endregion

        #region CheckOrderStatus methods

        public delegate void CheckOrderStatusCompletedEventHandler(object sender, CheckOrderDetailEventArgs e);

        /// <summary>
        /// Event that is raised when an asynchronous Check Order is completed..
        /// </summary>
        public event CheckOrderStatusCompletedEventHandler CheckOrderStatusCompleted;

        public delegate void CheckOrderStatusProgressChangedEventHandler(object sender, CopyrightProgressChangedEventArgs e);

        /// <summary>
        /// Event that is raised when an asynchronous Check Order has reported progress.
        /// </summary>
        public event CheckOrderStatusProgressChangedEventHandler CheckOrderStatusProgressChanged;

        private SendOrPostCallback onCheckOrderStatusProgressReportDelegate;
        private SendOrPostCallback onCheckOrderStatusCompletedDelegate;

        public OrderDetail CheckOrderStatus(long orderDetailId)
        {
            return this.CheckOrderStatus(orderDetailId, null);
        }

        /// <summary>
        /// Looks up one order detail by id through checkOrderDetailStatus and converts the returned
        /// OrderDetail. Gateway errors are logged and rethrown, and other exceptions are rethrown
        /// unchanged.
        /// </summary>
        public OrderDetail CheckOrderStatus(long orderDetailId, AsyncOperation asyncOperation)
        {
            try
            {
                Utility.ReportProgress(onCheckOrderStatusProgressReportDelegate, asyncOperation, "Connecting", 1);
                    Internal.Response r = this.gateway.checkOrderDetailStatus(
                        this.username,
                        this.password,
                        orderDetailId);

                Utility.ReportProgress(onCheckOrderStatusProgressReportDelegate, asyncOperation, "Processing Result", 2);

                return (OrderDetail)TypeDescriptor.GetConverter(typeof(OrderDetail)).ConvertFrom(r.OrderDetail);
            }
            catch (GatewayException gex)
            {
                Utility.ReportProgress(onCheckOrderStatusProgressReportDelegate, asyncOperation, "Error", 7);

                log.Error(gex);
                foreach (Error err in gex.Errors)
                {
                    log.ErrorFormat("Copyright Gateway Error: {0} {1}", err.Code, err.Detail);
                }

                throw;
            }
            catch (Exception)
            {
                throw;
            }

        }

        private delegate void CheckOrderStatusEventHandler(long orderDetailId, AsyncOperation asyncOperation);

        /// <summary>
        /// Unlike the other two workers, this one does its own completion inline and always removes
        /// the table entry. Removing a key that CancelAsync already removed does nothing in a
        /// HybridDictionary.
        /// </summary>
        private void CheckOrderStatusWorker(long orderDetailId, AsyncOperation asyncOperation)
        {
            OrderDetail result = null;
            Exception exception = null;
            if (!this.TaskCancelled(asyncOperation.UserSuppliedState))
            {
                try
                {
                    result = this.CheckOrderStatus(orderDetailId, asyncOperation);
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
            }

            // Must be read before the Remove below, otherwise every status completion would report
            // cancelled.
            bool cancelled = this.TaskCancelled(asyncOperation.UserSuppliedState);
            lock (this.userStateToLifetime.SyncRoot)
            {
                this.userStateToLifetime.Remove(asyncOperation.UserSuppliedState);
            }
            asyncOperation.PostOperationCompleted(this.onCheckOrderStatusCompletedDelegate, new CheckOrderDetailEventArgs(result, exception, cancelled, asyncOperation.UserSuppliedState));
        }

        /// <summary>
        /// Registers the task ID exactly as the other Async methods do, so a duplicate pending ID
        /// throws ArgumentException.
        /// </summary>
        public virtual void CheckOrderStatusAsync(long orderDetailId, object taskId)
        {
            AsyncOperation asyncOp = AsyncOperationManager.CreateOperation(taskId);

            lock (this.userStateToLifetime.SyncRoot)
            {
                if (this.userStateToLifetime.Contains(taskId))
                {
                    throw new ArgumentException("Task ID parameter must be unique", "taskId");
                }

                this.userStateToLifetime[taskId] = asyncOp;
            }

            CheckOrderStatusEventHandler handler = new CheckOrderStatusEventHandler(this.CheckOrderStatusWorker);
            handler.BeginInvoke(orderDetailId, asyncOp, null, null);
        }
        #endregion

        #region Order Management Methods
        public delegate void CancelOrderDetailCompletedEventHandler(object sender, CancelledOrderDetailEventArgs e);
        public delegate void CancelOrderDetailProgressChangedEventHandler(object sender, CopyrightProgressChangedEventArgs e);

        private delegate void CancelOrderDetailEventHandler(long orderDetailId, AsyncOperation asyncOperation);

        /// <summary>
        /// Synchronous only, with no progress reporting. The ulong id is cast to long; in the
        /// default unchecked context a value above long.MaxValue wraps to a negative number, for
        /// example 9223372036854775808 becomes -9223372036854775808.
        /// </summary>
        public CancelledOrderDetail CancelOrder(ulong orderDetailId)
        {
            try
            {
                Internal.Response r = this.gateway.cancelOrderDetail(this.username, this.password, (long)orderDetailId);

                return (CancelledOrderDetail)TypeDescriptor.GetConverter(typeof(CancelledOrderDetail)).ConvertFrom(r.CancelledOrderDetail);
            }
            catch (GatewayException gex)
            {
                log.Error(gex);
                foreach (Error err in gex.Errors)
                {
                    log.ErrorFormat("Copyright Gateway Error: {0} {1}", err.Code, err.Detail);
                }

                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public OrderHeader ModifyOrder(ModifyOrderHeaderParameter orderHeader)
        {
            try
            {
                // OrderHeaderId selects the existing header. The remaining fields and
                // NumberOfStudents follow in the positional order of modifyOrderHeader.
                Internal.Response r = this.gateway.modifyOrderHeader(
                    this.username,
                    this.password,
                    orderHeader.OrderHeaderId,
                    orderHeader.Institution,
                    orderHeader.CourseName,
                    orderHeader.StartOfTerm,
                    orderHeader.InstructorName,
                    orderHeader.CourseNumber,
                    orderHeader.AcctReferenceNumber,
                    orderHeader.EnteredBy,
                    orderHeader.CustomerReferenceNumber,
                    orderHeader.NumberOfStudents);

                return (OrderHeader)TypeDescriptor.GetConverter(typeof(OrderHeader)).ConvertFrom(r.OrderHeader);
            }
            catch (GatewayException gex)
            {
                log.Error(gex);
                foreach (Error err in gex.Errors)
                {
                    log.ErrorFormat("Copyright Gateway Error: {0} {1}", err.Code, err.Detail);
                }

                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Runs on the context captured by the AsyncOperation. The event is copied to a local
        /// first, so an unsubscribe between the null check and the call cannot cause a null
        /// invocation. The same pattern applies to the five handlers below.
        /// </summary>
        private void DoCreateOrderHeaderProgress(object state)
        {
            CopyrightProgressChangedEventArgs e = state as CopyrightProgressChangedEventArgs;
            CreateOrderHeaderProgressChangedEventHandler handler = this.CreateOrderHeaderProgressChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void DoCreateOrderHeaderCompleted(object state)
        {
            CreateOrderHeaderEventArgs e = state as CreateOrderHeaderEventArgs;
            CreateOrderHeaderCompletedEventHandler handler = this.CreateOrderHeaderCompleted;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void DoCreateOrderDetailProgress(object state)
        {
            CopyrightProgressChangedEventArgs e = state as CopyrightProgressChangedEventArgs;
            CreateOrderDetailProgressChangedEventHandler handler = this.CreateOrderDetailProgressChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void DoCreateOrderDetailCompleted(object state)
        {
            CreateOrderDetailEventArgs e = state as CreateOrderDetailEventArgs;
            CreateOrderDetailCompletedEventHandler handler = this.CreateOrderDetailCompleted;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void DoCheckOrderStatusProgress(object state)
        {
            CopyrightProgressChangedEventArgs e = state as CopyrightProgressChangedEventArgs;
            CheckOrderStatusProgressChangedEventHandler handler = this.CheckOrderStatusProgressChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void DoCheckOrderStatusCompleted(object state)
        {
            CheckOrderDetailEventArgs e = state as CheckOrderDetailEventArgs;
            CheckOrderStatusCompletedEventHandler handler = this.CheckOrderStatusCompleted;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
#pragma warning restore 1591
