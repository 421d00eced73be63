using System.ComponentModel;
using System.Threading;

namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// Helpers shared by the gateways.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// Posts a progress step to the operation's context; a synchronous call (no operation) reports nothing.
        /// </summary>
        public static void ReportProgress(SendOrPostCallback callback, AsyncOperation asyncOperation, string status, int step)
        {
            if (asyncOperation != null)
            {
                asyncOperation.Post(callback, new CopyrightProgressChangedEventArgs(step, status, asyncOperation.UserSuppliedState));
            }
        }
    }
}
