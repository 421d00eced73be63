namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// The event args passed with the ImportStarted event.
    /// </summary>
    public class ImportStartedEventArgs : System.EventArgs, IImportStartedEventArgs
    {
        /// <summary>
        /// Gets or sets the match pattern.
        /// </summary>
        /// <value>The match pattern.</value>
        public string MatchPattern { get; set; }
        /// <summary>
        /// Gets or sets the input.
        /// </summary>
        /// <value>The input.</value>
        public string Input { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether to cancel.
        /// </summary>
        /// <value><c>true</c> if cancel; otherwise, <c>false</c>.</value>
        public bool Cancel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportStartedEventArgs"/> class.
        /// </summary>
        /// <param name="matchPattern">The match pattern.</param>
        /// <param name="input">The input.</param>
        public ImportStartedEventArgs(string matchPattern, string input)
            : base()
        {
            // Cancel starts out false, and a handler sets it to stop the import.
            MatchPattern = matchPattern;
            Input = input;
        }
    }
}
