using System.Linq;

namespace RalbeTec.Scripting.UI.AddonControls
{
    /// <summary>
    /// A structure that defines a handler for a specific web page.
    /// </summary>
    public class PageHandlerDefinition
    {
        /// <summary>
        /// Each setter returns early when the value has not changed; nothing else reacts to the
        /// assignment.
        /// </summary>
        private Browser.PageMatchProcessor matchProcessor;
        private string id;
        private string handlerName;

        /// <summary>
        /// The name of the matching function to be executed.
        /// </summary>
        public Browser.PageMatchProcessor MatchProcessor { get { return matchProcessor; } set { if (this.matchProcessor == value) return; matchProcessor = value; } }

        /// <summary>
        /// The ID of the object to be extracted from the web browser content.
        /// </summary>
        public string Id { get { return id; } set { if (this.id == value) return; id = value; } }

        /// <summary>
        /// The method to call when the page matching test is successful.
        /// </summary>
        public string HandlerName { get { return handlerName; } set { if (this.handlerName == value) return; handlerName = value; } }

        /// <summary>
        /// Creates a new page handler definition strucutre.
        /// </summary>
        /// <param name="matchProcessor">The method used to determine if the handler should execute for the web browser content.</param>
        /// <param name="id">The identifier of the object within the web browser content to analyze.</param>
        /// <param name="handlerName">The lua method to execute when the page handling function successfully matches the name of the content.</param>
        public PageHandlerDefinition(Browser.PageMatchProcessor matchProcessor, string id, string handlerName)
        {
            // None of the arguments is checked here; Id and HandlerName may be null.
            this.matchProcessor = matchProcessor;
            this.id = id;
            this.handlerName = handlerName;
        }

    }
}
