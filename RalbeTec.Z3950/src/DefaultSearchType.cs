namespace RalbeTec.Z3950 {
    /// <summary>
    /// The search a search group runs first. The ZSearches table stores the name (for example "Title"), which the
    /// enum's standard converter reads back.
    /// </summary>
    public enum DefaultSearchType {
        None,
        ControlNumber,
        Isxn,
        Title,
        Author,
        Keyword
    }
}
