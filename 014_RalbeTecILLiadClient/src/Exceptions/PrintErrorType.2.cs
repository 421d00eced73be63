namespace RalbeTec.ILLiad.Client.Exceptions
{
    /// <summary>
    /// Represents the type of print exception.
    /// </summary>
    public enum PrintErrorType
    {
        /// <summary>
        /// General covers any print failure that is not a bad filter or a missing template.
        /// </summary>
        General,
        InvalidFilter,
        MissingTemplate
    }
}
