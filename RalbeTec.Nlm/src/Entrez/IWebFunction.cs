using System.Net.Http;

namespace RalbeTec.Nlm.Entrez
{
    /// <summary>
    /// A function that can be used to make a web service request.
    /// </summary>
    public interface IWebFunction<TResultType> : IWebAction
    {
        /// <summary>
        /// Parses the provided response message and returns the result from the performed function.
        /// </summary>
        /// <param name="message">The web service message to be parsed.</param>
        /// <returns>The result expected from the function.</returns>
        TResultType ParseResponse(HttpResponseMessage message);
    }
}
