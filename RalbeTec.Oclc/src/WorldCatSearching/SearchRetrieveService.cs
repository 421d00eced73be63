/*
 * Sends SRW searchRetrieve and scan requests as document-literal SOAP through the framework's
 * SoapHttpClientProtocol and reads the typed responses back. Each operation has a blocking method
 * and an Async method. The Async method hands the framework a cached callback. When the call ends,
 * that callback wraps the raw results, error, cancel flag and user state in operation-specific
 * event args and raises the matching Completed event. Callers then read the Result property of
 * those args, which rethrows a failure or cancellation instead of returning a value.
 */
namespace RalbeTec.Oclc.WorldCatSearching
{
	using System.ComponentModel;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	/// <summary>
	/// SOAP client of the WorldCat SRW service: search/retrieve and scan, each also as an
	/// asynchronous call whose result comes back through its Completed event. The address is set
	/// through Url (the OCLCSRWWebServiceURL customization key).
	/// </summary>
	[DesignerCategory("code")]
	[WebServiceBinding(Name="SRW", Namespace="http://www.loc.gov/zing/srw/srw-sample-service/")]
	public class SearchRetrieveService : SoapHttpClientProtocol
	{
		/// <summary>
		/// Request and response elements both use this namespace, which differs from the binding's
		/// namespace.
		/// </summary>
		private const string SrwNamespace = "http://www.loc.gov/zing/srw/";

		private System.Threading.SendOrPostCallback searchRetrieveOperationCompleted;
		private System.Threading.SendOrPostCallback scanOperationCompleted;

		public event SearchRetrieveOperationCompletedEventHandler SearchRetrieveOperationCompleted;

		public event ScanOperationCompletedEventHandler ScanOperationCompleted;

		/// <summary>
		/// Bare style makes the request object itself the body element, named
		/// searchRetrieveRequest. The empty first argument sends an empty SOAPAction.
		/// </summary>
		[SoapDocumentMethod("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("searchRetrieveResponse", Namespace=SrwNamespace)]
		public SearchRetrieveResponse SearchRetrieveOperation([XmlElement("searchRetrieveRequest", Namespace=SrwNamespace)] SearchRetrieveRequest request)
		{
			// Invoke returns the return value followed by any out parameters. There are none, so
			// index 0 is the response.
			return (SearchRetrieveResponse)this.Invoke("SearchRetrieveOperation", new object[] { request })[0];
		}

		public void SearchRetrieveOperationAsync(SearchRetrieveRequest request, object userState)
		{
			// The delegate is built on first use and then reused, so repeated async calls create
			// no new callback.
			if (searchRetrieveOperationCompleted == null)
				searchRetrieveOperationCompleted = OnSearchRetrieveOperationCompleted;
			// userState identifies this call to CancelAsync and comes back in the event args.
			this.InvokeAsync("SearchRetrieveOperation", new object[] { request }, searchRetrieveOperationCompleted, userState);
		}

		/// <summary>
		/// The framework posts this callback through the async operation it created. Where the
		/// caller had a synchronization context, such as a UI thread, the event is raised on it.
		/// </summary>
		private void OnSearchRetrieveOperationCompleted(object arg)
		{
			var invokeArgs = (InvokeCompletedEventArgs)arg;
			// With no subscriber, the result is discarded.
			if (SearchRetrieveOperationCompleted != null)
				SearchRetrieveOperationCompleted(this, new SearchRetrieveOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}

		[SoapDocumentMethod("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("scanResponse", Namespace=SrwNamespace)]
		public ScanResponse ScanOperation([XmlElement("scanRequest", Namespace=SrwNamespace)] ScanRequest request)
		{
			return (ScanResponse)this.Invoke("ScanOperation", new object[] { request })[0];
		}

		public void ScanOperationAsync(ScanRequest request, object userState)
		{
			if (scanOperationCompleted == null)
				scanOperationCompleted = OnScanOperationCompleted;
			this.InvokeAsync("ScanOperation", new object[] { request }, scanOperationCompleted, userState);
		}

		private void OnScanOperationCompleted(object arg)
		{
			var invokeArgs = (InvokeCompletedEventArgs)arg;
			if (ScanOperationCompleted != null)
				ScanOperationCompleted(this, new ScanOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}

		/// <summary>
		/// The base method is protected. Hiding it with new makes cancellation public without
		/// changing what it does.
		/// </summary>
		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}
	}

	public class SearchRetrieveOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		internal SearchRetrieveOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public SearchRetrieveResponse Result
		{
			// RaiseExceptionIfNecessary throws a TargetInvocationException around Error if the
			// call failed, or an InvalidOperationException if it was cancelled, so results[0] is
			// read only after success.
			get { RaiseExceptionIfNecessary(); return (SearchRetrieveResponse)results[0]; }
		}
	}

	public class ScanOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		internal ScanOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ScanResponse Result
		{
			get { RaiseExceptionIfNecessary(); return (ScanResponse)results[0]; }
		}
	}
}
