/*
 * Two scanning delivery methods, with Odyssey as the default zero value.
 */
namespace RalbeTec.ILLiad.Client.Scanning
{
    internal enum DeliveryMethod
    {
        Odyssey,
        ArticleExchange,
    }
}
