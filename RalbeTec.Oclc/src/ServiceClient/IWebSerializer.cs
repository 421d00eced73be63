/*
 * An action builds its HTTP request from a base URL and supplies its body; a function also turns
 * the response or its stream into a typed result.
 */
namespace RalbeTec.Oclc.ServiceClient {
    using System;
    using System.Net.Http;
    using System.IO;

    public interface IWebAction
    {
        HttpRequestMessage CreateRequestMessage(Uri baseUrl);

        HttpContent GetContent();
    }

    public interface IWebFunction<TResultType> : IWebAction
    {

        TResultType ParseResponse(HttpResponseMessage message);

        TResultType HandleResponse(Stream stream);
    }
}
