/*
 * Defines the exception for delivery failures, which carries a title alongside its message. Both
 * constructors store the title directly. The second constructor also keeps the underlying
 * exception as InnerException.
 */
using System;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormElectronicDelivery
    {
        #region Electronic Delivery Exception
        private class ElectronicDeliveryException : Exception
        {
            private string errorTitle;
            /// <summary>
            /// The setter ignores an equal string and replaces the title otherwise.
            /// </summary>
            public string ErrorTitle { get { return errorTitle; } set { if (errorTitle == value) return; errorTitle = value; } }

            #region Constructors

            public ElectronicDeliveryException(string title, string message)
                : base(message)
            {
                this.errorTitle = title;
            }

            public ElectronicDeliveryException(string title, string message, Exception innerException)
                : base(message, innerException)
            {
                this.errorTitle = title;
            }
            #endregion
        }
        #endregion
    }
}
