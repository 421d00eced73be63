namespace RalbeTec.Oclc.ServiceClient
{
	using System;
	using System.Net.Http;

	/// <summary>
	/// A baseline Oclc API action.
	/// </summary>
	public abstract class OclcWebActionBase : IWebAction
	{
		/// <summary>
		/// Creates an HttpRequestMessage for the current request.
		/// </summary>
		/// <param name="baseUrl">API endpoint</param>
		/// <returns>The request message.</returns>
		public abstract HttpRequestMessage CreateRequestMessage(Uri baseUrl);

		/// <summary>
		/// Returns the contents of the request.
		/// </summary>
		/// <returns>The contents for the HTTP request.</returns>
		public virtual HttpContent GetContent()
		{
			// For the vast majority of actions to date we won't need any content.
			return null;
		}
	}
}
