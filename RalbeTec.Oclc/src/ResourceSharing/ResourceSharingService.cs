namespace RalbeTec.Oclc.ResourceSharing {
    using System;
    using System.Net;
    using System.Web.Services.Protocols;
    using System.Xml;

    /// <summary>
    /// Client of the OCLC Resource Sharing web service. It adds the request, profile, constant
    /// data and custom holdings operations (ResourceSharingService.Operations.cs) to the session
    /// operations of <see cref="OclcResourceSharingService"/>, signs on with the authorization
    /// and password as HTTP credentials, and turns the service's SOAP faults into the exception
    /// types the callers catch.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="oclcResourceSharingServiceSoapBinding", Namespace="https://webservices.oclc.org/resourcesharing/wsdl/OclcResourceSharing_v2_0")]
    public partial class ResourceSharingService : OclcResourceSharingService {

        public ResourceSharingService() {
        }

        public ResourceSharingService(string url, string authorization, string password, string userAgent) {
            this.Url = url;
            this.Credentials = new NetworkCredential(authorization, password);
            this.UserAgent = userAgent;
        }

        public void Logoff() {
            this.MapFaults(() => this.logoff());
        }

        public void LogoffAsync() {
            this.logoffAsync();
        }

        public void MessageFileAsync(object userState) {
            this.messageFileAsync(null, null, userState);
        }

        private object[] InvokeOperation(string methodName, object[] parameters) {
            object[] results = null;
            this.MapFaults(() => results = this.Invoke(methodName, parameters));
            return results;
        }

        private void MapFaults(Action call) {
            try {
                call();
            }
            catch (SoapException fault) {
                throw MapFault(fault);
            }
        }

        /// <summary>
        /// The fault's detail names the service's exception type (RequestNotFound,
        /// DataValidationError, ...): a missing request becomes <see cref="NotFoundException"/>,
        /// a rejected field <see cref="ValidationException"/>; any other fault stays as it came.
        /// </summary>
        internal static Exception MapFault(Exception error) {
            SoapException fault = error as SoapException;
            if (fault == null || fault.Detail == null) {
                return error;
            }
            XmlElement type = null;
            foreach (XmlNode node in fault.Detail.ChildNodes) {
                if (node is XmlElement) {
                    type = (XmlElement)node;
                    break;
                }
            }
            if (type == null) {
                return error;
            }
            string message = fault.Message;
            foreach (XmlNode node in type.ChildNodes) {
                if (node.LocalName == "message") message = node.InnerText;
            }
            switch (type.LocalName) {
                case "RequestNotFound":
                    return new NotFoundException(message, fault);
                case "DataValidationError":
                case "InvalidArgument":
                case "MustBeSpecified":
                case "MustContainData":
                case "InvalidSymbol":
                    return new ValidationException(message, ValidationError.ReadAll(type), fault);
                default:
                    return error;
            }
        }
    }

    public partial class OclcResourceSharingService {

        public oclcResourceSharingSession oclcResourceSharingSession;

        private MessageFileResult messageFileResultValue;

        /// <summary>
        /// The request counts per category that the last messageFile call returned in its header.
        /// </summary>
        public MessageFileResult messageFileResult {
            get { return this.messageFileResultValue; }
            set { this.messageFileResultValue = value; }
        }

        public event KeepAliveCompletedEventHandler KeepAliveCompleted;

        public event LogoffCompletedEventHandler LogoffCompleted;

        public event MessageFileCompletedEventHandler MessageFileCompleted;
    }
}
