namespace RalbeTec.Z3950 {
    /// <summary>
    /// Handles <see cref="Server.SearchProgressChanged"/>, raised once for each record a search delivers.
    /// </summary>
    public delegate void SearchProgressChangedEventHandler( object sender, SearchProgressChangedEventArgs e );
}
