namespace RalbeTec
{
    /// <summary>
    /// The product a program runs as; set once at start in <see cref="Configuration.Settings.Product"/>.
    /// MultiSite is the edition where several sites (NVTGC) share one database.
    /// </summary>
    public enum Product
    {
        ILLiad,
        MultiSite
    }
}
