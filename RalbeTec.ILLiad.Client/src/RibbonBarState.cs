namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Which record buttons a settings ribbon offers for the page shown.
    /// </summary>
    public enum RibbonBarState
    {
        New,
        Save,
        Disabled
    }
}
