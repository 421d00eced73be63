namespace RalbeTec.Oclc.ResourceSharing {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="oclcResourceSharingServiceSoapBinding", Namespace="https://webservices.oclc.org/resourcesharing/wsdl/OclcResourceSharing_v2_0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataValidationError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MustBeSpecified))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MustContainData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OclcInternalError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidSymbol))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotDefined))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolicyProhibitsOperation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServicesNotAvailable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigurationError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogonNotAuthorized))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingVlid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingVstr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingXVstr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasswordInvalid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasswordNotSpecified))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrincipalNotSpecified))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DbHoldingsFileUploadListComplete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DbHoldingsFileUploadListInProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileTypeNotSupported))]
    public partial class OclcResourceSharingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback KeepAliveOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoffOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageFileOperationCompleted;
        
        /// <remarks/>
        public OclcResourceSharingService() {
            this.Url = "https://worldcat.org/circ/wcirs/ws/";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("oclcResourceSharingSession", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/keepAlive" +
            "", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void keepAlive() {
            this.Invoke("keepAlive", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingkeepAlive(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("keepAlive", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndkeepAlive(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void keepAliveAsync() {
            this.keepAliveAsync(null);
        }
        
        /// <remarks/>
        public void keepAliveAsync(object userState) {
            if ((this.KeepAliveOperationCompleted == null)) {
                this.KeepAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKeepAliveOperationCompleted);
            }
            this.InvokeAsync("keepAlive", new object[0], this.KeepAliveOperationCompleted, userState);
        }
        
        private void OnKeepAliveOperationCompleted(object arg) {
            if ((this.KeepAliveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KeepAliveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("oclcResourceSharingSession", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/logoff", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void logoff() {
            this.Invoke("logoff", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginlogoff(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("logoff", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void Endlogoff(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void logoffAsync() {
            this.logoffAsync(null);
        }
        
        /// <remarks/>
        public void logoffAsync(object userState) {
            if ((this.LogoffOperationCompleted == null)) {
                this.LogoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoffOperationCompleted);
            }
            this.InvokeAsync("logoff", new object[0], this.LogoffOperationCompleted, userState);
        }
        
        private void OnLogoffOperationCompleted(object arg) {
            if ((this.LogoffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("oclcResourceSharingSession", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("messageFileResult", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://webservices.oclc.org/resourcesharing/ws/OclcResourceSharing_v2_0/messageFile" +
            "", RequestNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", ResponseNamespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("messageFileReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessageFileResults messageFile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string category, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string content) {
            object[] results = this.Invoke("messageFile", new object[] {
                        category,
                        content});
            if ((results.Length > 1)) {
                this.messageFileResultValue = ((MessageFileResult)(results[1]));
            }
            return ((MessageFileResults)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmessageFile(string category, string content, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("messageFile", new object[] {
                        category,
                        content}, callback, asyncState);
        }
        
        /// <remarks/>
        public MessageFileResults EndmessageFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            if ((results.Length > 1)) {
                this.messageFileResultValue = ((MessageFileResult)(results[1]));
            }
            return ((MessageFileResults)(results[0]));
        }
        
        /// <remarks/>
        public void messageFileAsync(string category, string content) {
            this.messageFileAsync(category, content, null);
        }
        
        /// <remarks/>
        public void messageFileAsync(string category, string content, object userState) {
            if ((this.MessageFileOperationCompleted == null)) {
                this.MessageFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageFileOperationCompleted);
            }
            this.InvokeAsync("messageFile", new object[] {
                        category,
                        content}, this.MessageFileOperationCompleted, userState);
        }
        
        private void OnMessageFileOperationCompleted(object arg) {
            if ((this.MessageFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageFileCompleted(this, new MessageFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public partial class DbHoldingsFileUploadList {
        
        private DbHoldingsFileUpload[] holdingsListField;
        
        private DbHoldingsFileUpload holdingValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("dbHoldingsFileUpload", IsNullable=false)]
        public DbHoldingsFileUpload[] holdingsList {
            get {
                return this.holdingsListField;
            }
            set {
                this.holdingsListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DbHoldingsFileUpload holding {
            get {
                return this.holdingValue;
            }
            set {
                this.holdingValue = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("messageFileReturn", Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", IsNullable=false)]
    public partial class MessageFileResults {
        
        private string requestIdentifierValue;
        
        private string exceptionValue;
        
        /// <remarks/>
        public string requestIdentifier {
            get {
                return this.requestIdentifierValue;
            }
            set {
                this.requestIdentifierValue = value;
            }
        }
        
        /// <remarks/>
        public string exception {
            get {
                return this.exceptionValue;
            }
            set {
                this.exceptionValue = value;
            }
        }
    }
}
