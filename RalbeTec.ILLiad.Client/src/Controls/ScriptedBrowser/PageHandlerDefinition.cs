namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// A defintion for a page handler
    /// </summary>
    public class PageHandlerDefinition
    {
        /// <summary>
        /// Definition of the PageMatchProcessor delegate.
        /// </summary>
        /// <param name="matchArg">A match argument.</param>
        /// <returns>A bool indicating if the match argument was found.</returns>
        public delegate bool PageMatchProcessor(string matchArg);

        /// <summary>
        /// Gets or sets the match processor.
        /// </summary>
        /// <value>The match processor.</value>
        public PageMatchProcessor MatchProcessor { get; set;}
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public string Id { get; set;}
        /// <summary>
        /// Gets or sets the name of the handler.
        /// </summary>
        /// <value>The name of the handler.</value>
        public string HandlerName { get; set;}

        /// <summary>
        /// Initializes a new instance of the <see cref="PageHandlerDefinition"/> class.
        /// </summary>
        public PageHandlerDefinition(PageMatchProcessor matchProcessor, string id, string handlerName)
        {
            // MatchProcessor is not checked for null; a caller invoking it must handle that.
            MatchProcessor = matchProcessor;
            Id = id;
            HandlerName = handlerName;
        }
    }
}
