namespace RalbeTec.Oclc.ServiceClient
{
	using System.IO;
	using System.Net.Http;
	using Newtonsoft.Json;

	/// <summary>
	/// A baseline Oclc API action using the OData endpoint.
	/// </summary>
	public abstract class OclcODataWebFunctionBase<TResultType> : OclcWebActionBase, IWebFunction<TResultType>
	{
		/// <summary>
		/// Processes the response stream from the HTTP request.
		/// </summary>
		/// <param name="stream">The response stream.</param>
		/// <returns>The <typeparamref name="TResultType"/> read from the stream.</returns>
		public abstract TResultType HandleResponse(Stream stream);

		/// <summary>
		/// Processes the response from the HTTP request.
		/// </summary>
		/// <param name="message">The response of the HTTP request.</param>
		/// <returns>The <typeparamref name="TResultType"/> stored in the response message.</returns>
		public virtual TResultType ParseResponse(HttpResponseMessage message)
		{
			// Blocks the calling thread until the whole body is read and deserialized. Uses the
			// default media-type formatters, so JSON content is read through Newtonsoft.Json; a
			// content type with no matching formatter fails here.
			return message.Content.ReadAsAsync<TResultType>().Result;
		}
	}
}
