using System;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// The event args passed to the ImportTransaction event.
    /// </summary>
    public class ImportTransactionEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the import transaction data.
        /// </summary>
        /// <value>The import transaction data.</value>
        public List<ImportData> ImportTransactionData { get; private set; }
        /// <summary>
        /// Gets the request text.
        /// </summary>
        /// <value>The request text.</value>
        public string RequestText { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportTransactionEventArgs"/> class.
        /// </summary>
        /// <param name="importData">The import data.</param>
        /// <param name="requestText">The request text.</param>
        public ImportTransactionEventArgs(List<ImportData> importData, string requestText)
        {
            // The list is kept as a reference, so later changes by the caller show through.
            ImportTransactionData = importData;
            RequestText = requestText;
        }
    }
}
