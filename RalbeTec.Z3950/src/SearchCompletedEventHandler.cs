namespace RalbeTec.Z3950 {
    /// <summary>
    /// Handles <see cref="Server.SearchCompleted"/>, raised when an asynchronous search ends, fails or is cancelled.
    /// </summary>
    public delegate void SearchCompletedEventHandler( object sender, SearchCompletedEventArgs e );
}
