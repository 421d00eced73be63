namespace RalbeTec.Oclc.ResourceSharing {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    /// <remarks/>
    public delegate void KeepAliveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <remarks/>
    public delegate void LogoffCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <remarks/>
    public delegate void MessageFileCompletedEventHandler(object sender, MessageFileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    public partial class MessageFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal MessageFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RalbeTec.Oclc.ResourceSharing.MessageFileResults Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RalbeTec.Oclc.ResourceSharing.MessageFileResults)(this.results[0]));
            }
        }
    }
}
