namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// Represents and object that will be passed into a ScriptedBrowser's ImportStarted event.
    /// </summary>
    public interface IImportStartedEventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether a call to the WorldCat EXPORT API should be intercepted.  This property is used by scripts to determine if they want to handle an OCLC export request.
        /// </summary>
        /// <value><c>True</c> to cancel the export to OCLC; otherwise, <c>false</c>.</value>
        bool Cancel { get; set; }
    }
}
