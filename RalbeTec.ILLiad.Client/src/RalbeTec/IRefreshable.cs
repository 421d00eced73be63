namespace RalbeTec
{
    /// <summary>
    /// A window whose data can be reloaded; the main window's Refresh calls it on the open windows.
    /// </summary>
    public interface IRefreshable
    {
        void Refresh();
    }
}
