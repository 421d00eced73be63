namespace RalbeTec.Odyssey
{
    /// <summary>
    /// What a system ID is checked for in <see cref="Events.CheckSystemIdEventArgs"/>.
    /// </summary>
    public enum SystemIdType
    {
        /// <summary>The ID belongs to this system.</summary>
        Local,
        /// <summary>The ID may receive documents.</summary>
        Receiver
    }
}
