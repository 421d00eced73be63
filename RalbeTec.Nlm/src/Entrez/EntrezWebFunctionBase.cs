using System;
using System.IO;
using System.Net.Http;
using System.Xml;
using System.Xml.Serialization;

namespace RalbeTec.Nlm.Entrez
{
    /// <summary>
    /// A baseline Entrez E-utilities function whose XML response is read into <typeparamref name="TResultType"/>.
    /// </summary>
    public abstract class EntrezWebFunctionBase<TResultType> : IWebFunction<TResultType>
    {
        /// <summary>
        /// Creates an HttpRequestMessage for the current request.
        /// </summary>
        /// <param name="baseUrl">The base URL of the E-utilities.</param>
        /// <returns>The request message.</returns>
        public abstract HttpRequestMessage CreateRequestMessage(Uri baseUrl);

        /// <summary>
        /// Returns the contents of the request; E-utilities requests are plain GETs.
        /// </summary>
        public virtual HttpContent GetContent()
        {
            return null;
        }

        /// <summary>
        /// Reads the XML response into <typeparamref name="TResultType"/>. The E-utilities answer without an XML
        /// namespace, so unqualified elements are read as being in the namespace the model's root declares.
        /// </summary>
        public virtual TResultType ParseResponse(HttpResponseMessage message)
        {
            var root = (XmlRootAttribute)Attribute.GetCustomAttribute(typeof(TResultType), typeof(XmlRootAttribute));
            var serializer = new XmlSerializer(typeof(TResultType));

            using (var stream = message.Content.ReadAsStreamAsync().Result)
            using (var reader = new DefaultNamespaceReader(stream, root != null ? root.Namespace : null))
            {
                return (TResultType)serializer.Deserialize(reader);
            }
        }

        private class DefaultNamespaceReader : XmlTextReader
        {
            private readonly string _namespace;

            public DefaultNamespaceReader(Stream stream, string defaultNamespace) : base(stream)
            {
                XmlResolver = null;
                WhitespaceHandling = WhitespaceHandling.Significant;
                Normalization = true;
                _namespace = string.IsNullOrEmpty(defaultNamespace) ? null : NameTable.Add(defaultNamespace);
            }

            public override string NamespaceURI
            {
                get
                {
                    var ns = base.NamespaceURI;
                    return _namespace != null && ns.Length == 0 && NodeType == XmlNodeType.Element ? _namespace : ns;
                }
            }
        }
    }
}
