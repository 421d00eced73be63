namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// The event args passed with the ImportStarted event when a script starts a transaction import
    /// (InitializeImport, DoTransactionImport).
    /// </summary>
    public class TransactionImportStartedEventArgs : System.EventArgs, IImportStartedEventArgs
    {
        /// <summary>
        /// Gets the number of requests the script is about to import.
        /// </summary>
        public int NumberOfRequestsToImport { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether to cancel the import.
        /// </summary>
        public bool Cancel { get; set; }

        public TransactionImportStartedEventArgs(int numberOfRequestsToImport)
        {
            NumberOfRequestsToImport = numberOfRequestsToImport;
        }
    }
}
