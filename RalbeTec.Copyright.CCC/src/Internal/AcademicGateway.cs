/*
 * Calls the RightsConnect academic order operations over SOAP. Each public method hands its
 * arguments to Call under its own method name, and Call returns the service's response element as
 * a Response. The key pair held in accessHeader goes out as a SOAP header with every operation. A
 * SOAP fault becomes a GatewayException through Fault, which reads each error element of the fault
 * detail into an Error; CatalogGateway reuses Fault, AccessHeader and the namespace constant.
 */
#pragma warning disable 1591
namespace RalbeTec.Copyright.CCC.Internal {
    using System.Linq;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP proxy of the RightsConnect academic web service. The access key pair travels in a SOAP
    /// header; a SOAP fault from the service is raised as a <see cref="GatewayException"/>.
    /// </summary>
    [WebServiceBinding(Name = "AcademicWSSoapBinding", Namespace = AcademicGateway.Namespace)]
    public class AcademicGateway : SoapHttpClientProtocol {

        /// <summary>
        /// The binding, every request and response wrapper, AccessHeader and CatalogGateway all use
        /// this value, so changing it requalifies all their XML elements at once.
        /// </summary>
        public const string Namespace = "http://rightsconnect.copyright.com";

        /// <summary>
        /// Each operation's SoapHeader attribute names this public member, and its current values
        /// are sent with each call, so altering accessKey or accessSecret affects later calls of
        /// this instance.
        /// </summary>
        public AccessHeader accessHeader;

        /// <summary>
        /// The key pair is set once here and is not an argument of any operation; every operation
        /// takes username and password as its first two arguments instead.
        /// </summary>
        public AcademicGateway(string url, string accessKey, string accessSecret) {
            this.Url = url;
            this.accessHeader = new AccessHeader { accessKey = accessKey, accessSecret = accessSecret };
        }

        /// <summary>
        /// Invoke maps Call's arguments to this method's parameters by position, so they must be
        /// passed in declaration order.
        /// </summary>
        [SoapHeader("accessHeader")]
        [SoapDocumentMethod("createOrderHeader", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public Response createOrderHeader(string username, string password, string product, string institution, string courseName, string startOfTerm,
            string instructorName, string courseNumber, string acctReferenceNumber, string enteredBy, string customerReferenceNumber) {
            return Call("createOrderHeader", username, password, product, institution, courseName, startOfTerm, instructorName, courseNumber,
                acctReferenceNumber, enteredBy, customerReferenceNumber);
        }

        [SoapHeader("accessHeader")]
        [SoapDocumentMethod("createOrderDetail", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public Response createOrderDetail(string username, string password, long orderHeaderId, long workInst, string publicationYear, int copies, int pages,
            string fromPage, string endPage, string standardNumber, string title, string publisher, string author, string dateOfIssue, string volume,
            string edition, string chapterArticle, string itemId) {
            // All eighteen parameters are passed in declaration order; swapping two would send
            // their values under each other's element names.
            return Call("createOrderDetail", username, password, orderHeaderId, workInst, publicationYear, copies, pages, fromPage, endPage, standardNumber,
                title, publisher, author, dateOfIssue, volume, edition, chapterArticle, itemId);
        }

        [SoapHeader("accessHeader")]
        [SoapDocumentMethod("commitOrderDetail", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public Response commitOrderDetail(string username, string password, long tempOrderDetailId) {
            // The id is sent as tempOrderDetailId, whereas the status and cancel operations take
            // orderDetailId.
            return Call("commitOrderDetail", username, password, tempOrderDetailId);
        }

        [SoapHeader("accessHeader")]
        [SoapDocumentMethod("checkOrderDetailStatus", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public Response checkOrderDetailStatus(string username, string password, long orderDetailId) {
            return Call("checkOrderDetailStatus", username, password, orderDetailId);
        }

        [SoapHeader("accessHeader")]
        [SoapDocumentMethod("cancelOrderDetail", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public Response cancelOrderDetail(string username, string password, long orderDetailId) {
            return Call("cancelOrderDetail", username, password, orderDetailId);
        }

        [SoapHeader("accessHeader")]
        [SoapDocumentMethod("modifyOrderHeader", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public Response modifyOrderHeader(string username, string password, long orderHeaderId, string institution, string courseName, string startOfTerm,
            string instructorName, string courseNumber, string acctReferenceNumber, string enteredBy, string customerReferenceNumber, int numberOfStudents) {
            // Unlike createOrderHeader, this call takes the header id right after the credentials
            // and sends numberOfStudents last.
            return Call("modifyOrderHeader", username, password, orderHeaderId, institution, courseName, startOfTerm, instructorName, courseNumber,
                acctReferenceNumber, enteredBy, customerReferenceNumber, numberOfStudents);
        }

        /// <summary>
        /// Invoke looks the operation up by this name, so it must equal the calling method's own
        /// name; a mismatch fails only at run time.
        /// </summary>
        private Response Call(string method, params object[] parameters) {
            try {
                // Invoke returns the return value followed by any out parameters; none are
                // declared, so element zero is the Response.
                return (Response)this.Invoke(method, parameters)[0];
            }
            catch (SoapException ex) {
                // Fault only builds the exception; Call throws it, with the SoapException kept as
                // its inner exception.
                throw Fault(ex);
            }
        }

        /// <summary>
        /// A SOAP fault of a RightsConnect service as a <see cref="GatewayException"/>.
        /// </summary>
        internal static GatewayException Fault(SoapException ex) {
            // The fault detail lists the service's errors as <error><code/><detail/></error>.
            var errors = ex.Detail == null ? new Error[0] : ex.Detail.SelectNodes("//*[local-name()='error']").Cast<XmlNode>()
                .Select(e => new Error(Text(e, "code"), Text(e, "detail"))).ToArray();
            // A null detail, or one with no error elements, gives an empty Errors array.
            return new GatewayException(ex.Message, errors, ex);
        }

        /// <summary>
        /// Gives the inner text of the first child with this local name in any namespace, or null
        /// when there is none, so an Error's Code or Detail may be null.
        /// </summary>
        private static string Text(XmlNode node, string name) {
            var child = node.SelectSingleNode("*[local-name()='" + name + "']");
            return child == null ? null : child.InnerText;
        }
    }

    /// <summary>
    /// The SOAP header carrying the access key pair.
    /// </summary>
    [XmlType(Namespace = AcademicGateway.Namespace)]
    [XmlRoot(Namespace = AcademicGateway.Namespace)]
    public class AccessHeader : SoapHeader {
        public string accessKey;
        public string accessSecret;
    }
}
#pragma warning restore 1591
