/*
 * Calls the RightsConnect catalog operations, search and quickPrice, over SOAP in the same way as
 * AcademicGateway. Each method passes its arguments under its own name to Call, the key pair in
 * accessHeader goes out as a SOAP header, and a SOAP fault becomes a GatewayException through
 * AcademicGateway.Fault. Both proxies share one namespace, so their elements and headers are
 * qualified alike.
 */
#pragma warning disable 1591
namespace RalbeTec.Copyright.CCC.Internal {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP proxy of the RightsConnect catalog web service: search for works and quick price of a
    /// permission. The access key pair travels in a SOAP header; a SOAP fault from the service is
    /// raised as a <see cref="GatewayException"/>.
    /// </summary>
    [WebServiceBinding(Name = "CatalogWSSoapBinding", Namespace = AcademicGateway.Namespace)]
    public class CatalogGateway : SoapHttpClientProtocol {

        /// <summary>
        /// The name must match the SoapHeader attributes below; the values set in the constructor
        /// are sent with each call.
        /// </summary>
        public AccessHeader accessHeader;

        public CatalogGateway(string url, string accessKey, string accessSecret) {
            this.Url = url;
            this.accessHeader = new AccessHeader { accessKey = accessKey, accessSecret = accessSecret };
        }

        [SoapHeader("accessHeader")]
        [SoapDocumentMethod("search", RequestNamespace = AcademicGateway.Namespace, ResponseNamespace = AcademicGateway.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public Response search(string product, string title, string standardNumber, string publisher) {
            return Call("search", product, title, standardNumber, publisher);
        }

        [SoapHeader("accessHeader")]
        [SoapDocumentMethod("quickPrice", RequestNamespace = AcademicGateway.Namespace, ResponseNamespace = AcademicGateway.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public Response quickPrice(string product, long workInst, int publicationYear, int copies, int pages) {
            // The arguments must follow the declared parameter order, because Invoke maps them by
            // position.
            return Call("quickPrice", product, workInst, publicationYear, copies, pages);
        }

        private Response Call(string method, params object[] parameters) {
            try {
                return (Response)this.Invoke(method, parameters)[0];
            }
            catch (SoapException ex) {
                // Reusing AcademicGateway.Fault gives catalog faults the same Errors list as order
                // faults.
                throw AcademicGateway.Fault(ex);
            }
        }
    }
}
#pragma warning restore 1591
