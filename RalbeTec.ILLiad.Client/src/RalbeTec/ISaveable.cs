namespace RalbeTec
{
    /// <summary>
    /// A window with edits that the main window's Save All writes.
    /// </summary>
    public interface ISaveable
    {
        void Save();
    }
}
