namespace RalbeTec.ILLiad.Interfaces
{
    /// <summary>
    /// A window whose data can be reloaded from the database; the main form's Refresh button
    /// calls it on the selected tab.
    /// </summary>
    public interface IRefreshable
    {
        void Refresh();
    }
}
