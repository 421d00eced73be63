namespace RalbeTec.ILLiad.WebPlatformInterface.Actions
{
    /// <summary>
    /// A call to the web platform whose JSON response is read back as <typeparamref name="T"/>.
    /// </summary>
    public interface IWebFunction<T> : IWebAction
    {
    }
}
