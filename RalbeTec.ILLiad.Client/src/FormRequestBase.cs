using System;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A tab of the request window: it shows the request that the window hands it and tells the
    /// window when its work on the request is done.
    /// </summary>
    public class FormRequestBase : XtraForm
    {
        protected RequestData currentRequest;

        protected RequestFormType requestFormType;

        public FormRequestBase()
        {
        }

        public FormRequestBase(RequestFormType requestFormType)
        {
            this.requestFormType = requestFormType;
        }

        /// <summary>
        /// Raised when the window handed the tab another request.
        /// </summary>
        public event EventHandler CurrentRequestChanged;

        /// <summary>
        /// Raised when the tab finished its work on the request.
        /// </summary>
        public event EventHandler Completed;

        public RequestData CurrentRequest
        {
            get { return currentRequest; }
            set
            {
                currentRequest = value;
                if (CurrentRequestChanged != null)
                    CurrentRequestChanged(this, EventArgs.Empty);
            }
        }

        public RequestFormType RequestFormType
        {
            get { return requestFormType; }
            set { requestFormType = value; }
        }

        protected void OnCompleted()
        {
            if (Completed != null)
                Completed(this, EventArgs.Empty);
        }
    }
}
