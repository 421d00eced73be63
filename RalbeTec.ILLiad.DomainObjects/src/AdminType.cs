namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// The Administration Type
    /// </summary>
    public enum AdminType
    {
        /// <summary>
        /// String Values
        /// </summary>
        StringValue,
        /// <summary>
        /// Yes / No
        /// </summary>
        YesNo
    }
}
